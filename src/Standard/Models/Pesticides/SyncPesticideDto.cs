/*
 * Carries one pesticide with pest type codes, the crop ids it applies to, danger classes, links
 * and nested ingredients, all keyed identically for Newtonsoft.Json and System.Text.Json. The
 * arrays have no initializers, so PestTypes, CanWorkWithCropIds and Ingredients are null rather
 * than empty when their keys are missing.
 */
using System;
using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace Elladex.Common.Standard.Models.Pesticides;

public class SyncPesticideDto
{
    [JsonProperty("pesticide_id")]
    [JsonPropertyName("pesticide_id")]
    public Guid PesticideId { get; set; }

    [JsonProperty("name")]
    [JsonPropertyName("name")]
    public string Name { get; set; }

    /// <summary>
    /// These integer codes are kept raw, with no mapping here.
    /// </summary>
    [JsonProperty("pest_types")]
    [JsonPropertyName("pest_types")]
    public int[] PestTypes { get; set; }

    [JsonProperty("info_link")]
    [JsonPropertyName("info_link")]
    public string InfoLink { get; set; }

    [JsonProperty("instruction_link")]
    [JsonPropertyName("instruction_link")]
    public string InstructionLink { get; set; }

    [JsonProperty("can_work_with_crop_ids")]
    [JsonPropertyName("can_work_with_crop_ids")]
    public Guid[] CanWorkWithCropIds { get; set; }

    [JsonProperty("description")]
    [JsonPropertyName("description")]
    public string Description { get; set; }

    /// <summary>
    /// This is nullable so that a missing or null key stays distinct from class 0, and
    /// BeeDangerClass works the same way.
    /// </summary>
    [JsonProperty("human_danger_class")]
    [JsonPropertyName("human_danger_class")]
    public int? HumanDangerClass { get; set; }

    [JsonProperty("bee_danger_class")]
    [JsonPropertyName("bee_danger_class")]
    public int? BeeDangerClass { get; set; }

    [JsonProperty("producer")]
    [JsonPropertyName("producer")]
    public string Producer { get; set; }

    [JsonProperty("image_link")]
    [JsonPropertyName("image_link")]
    public string ImageLink { get; set; }

    [JsonProperty("ingredients")]
    [JsonPropertyName("ingredients")]
    public SyncPesticideIngredientDto[] Ingredients { get; set; }
}
