using System;
using System.Text.Json.Serialization;
using Newtonsoft.Json;
using Elladex.Common.Dairy.Plan;

namespace Elladex.Common.Analyst.Models.Fact;

/// <summary>
///     Represents fact livestock.
/// </summary>
public record FactAnimalLivestock
{
    /// <summary>
    ///     Gets or sets animal storage id.
    /// </summary>
    [JsonProperty("animal_storage_id")]
    [JsonPropertyName("animal_storage_id")]
    public Guid? AnimalStorageId { get; set; }

    /// <summary>
    ///     Gets or sets animal status.
    /// </summary>
    [JsonProperty("animal_status")]
    [JsonPropertyName("animal_status")]
    public AnimalStatus AnimalStatus { get; set; }

    /// <summary>
    ///     Gets or sets count.
    /// </summary>
    [JsonProperty("count")]
    [JsonPropertyName("count")]
    public int Count { get; set; }
}
