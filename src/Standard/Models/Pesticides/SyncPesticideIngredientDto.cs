/*
 * Describes one pesticide ingredient with a decimal dosage and an optional effect duration, under
 * the same keys for either JSON library.
 */
using System;
using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace Elladex.Common.Standard.Models.Pesticides;

public class SyncPesticideIngredientDto
{
    [JsonProperty("external_id")]
    [JsonPropertyName("external_id")]
    public Guid ExternalId { get; set; }

    [JsonProperty("name")]
    [JsonPropertyName("name")]
    public string Name { get; set; }

    [JsonProperty("description")]
    [JsonPropertyName("description")]
    public string Description { get; set; }

    /// <summary>
    /// Decimal keeps a JSON number such as 0.1 exact, where a double would round it.
    /// </summary>
    [JsonProperty("dosage")]
    [JsonPropertyName("dosage")]
    public decimal Dosage { get; set; }

    [JsonProperty("formula")]
    [JsonPropertyName("formula")]
    public string Formula { get; set; }

    /// <summary>
    /// The wire key effects_duration carries no unit; only the property name adds Months.
    /// </summary>
    [JsonProperty("effects_duration")]
    [JsonPropertyName("effects_duration")]
    public decimal? EffectsDurationMonths { get; set; }

    [JsonProperty("info_link")]
    [JsonPropertyName("info_link")]
    public string InfoLink { get; set; }
}
