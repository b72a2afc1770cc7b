/*
 * One nutrient entry of a fertilizer: a decimal amount and an integer nutrient code, keyed by the
 * fertilizer id.
 */
using System;
using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace Elladex.Common.Standard.Models.Fertilizers;

public class SyncFertilizerIngredientDto
{
    [JsonProperty("fertilizer_id")]
    [JsonPropertyName("fertilizer_id")]
    public Guid FertilizerId { get; set; }

    [JsonProperty("content_value")]
    [JsonPropertyName("content_value")]
    public decimal ContentValue { get; set; }

    /// <summary>
    /// The integer code is passed through unmapped.
    /// </summary>
    [JsonProperty("nutrient_type")]
    [JsonPropertyName("nutrient_type")]
    public int NutrientType { get; set; }
}
