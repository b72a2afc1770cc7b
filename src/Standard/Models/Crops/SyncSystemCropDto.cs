/*
 * Describes a crop for the system crop sync event: int codes, Guid lists named for good and bad
 * previous crops, region codes, text, and nested sowing-date and grow-stage arrays.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json;

namespace Elladex.Common.Standard.Models.Crops;

public class SyncSystemCropDto
{
    [JsonProperty("id")] [JsonPropertyName("id")] public Guid Id { get; set; }

    [JsonProperty("name")] [JsonPropertyName("name")] public string Name { get; set; }

    /// <summary>
    /// CropGroup is a plain int and reads as 0 when absent, while cultivation_type and
    /// crop_growing_period are nullable and stay null.
    /// </summary>
    [JsonProperty("crop_group")] [JsonPropertyName("crop_group")] public int CropGroup { get; set; }

    [JsonProperty("cultivation_type")] [JsonPropertyName("cultivation_type")] public int? СultivationType { get; set; }

    [JsonProperty("crop_growing_period")] [JsonPropertyName("crop_growing_period")] public int? CropGrowingPeriod { get; set; }

    /// <summary>
    /// ground_type and regions are int arrays and the previous-crop fields are Guid lists; each
    /// stays null, not empty, when its key is missing.
    /// </summary>
    [JsonProperty("ground_type")] [JsonPropertyName("ground_type")] public int[] GroundType { get; set; }

    [JsonProperty("good_prev_crop_ids")] [JsonPropertyName("good_prev_crop_ids")] public List<Guid> GoodPrevCropIds { get; set; }

    [JsonProperty("bad_prev_crop_ids")] [JsonPropertyName("bad_prev_crop_ids")] public List<Guid> BadPrevCropIds { get; set; }

    [JsonProperty("regions")] [JsonPropertyName("regions")] public int[] Regions { get; set; }

    [JsonProperty("description")] [JsonPropertyName("description")] public string Description { get; set; }
    
    [JsonProperty("main_icon_url")] [JsonPropertyName("main_icon_url")] public string MainIconUrl { get; set; }

    [JsonProperty("sowing_dates")] [JsonPropertyName("sowing_dates")] public SyncSowingDatesDto[] SowingDates { get; set; }

    [JsonProperty("grow_stages")] [JsonPropertyName("grow_stages")] public SyncGrowStagesDto[] GrowStages { get; set; }
}
