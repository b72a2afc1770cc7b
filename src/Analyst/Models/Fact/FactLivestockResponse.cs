using System;
using System.Text.Json.Serialization;
using Newtonsoft.Json;
using Elladex.Common.Analyst.Broker;

namespace Elladex.Common.Analyst.Models.Fact;

/// <summary>
///     Represents fact livestock response.
/// </summary>
public record FactLivestockResponse : BaseRpcResponse
{
    /// <summary>
    ///     Gets or sets animal storage id.
    /// </summary>
    [JsonProperty("animal_storage_id")]
    [JsonPropertyName("animal_storage_id")]
    public Guid? AnimalStorageId { get; set; }

    /// <summary>
    ///     Gets or sets cows.
    /// </summary>
    [JsonProperty("cows")]
    [JsonPropertyName("cows")]
    public FactAnimalLivestock Cows { get; set; }

    /// <summary>
    ///     Gets or sets adult bulls.
    /// </summary>
    [JsonProperty("adult_bulls")]
    [JsonPropertyName("adult_bulls")]
    public FactAnimalLivestock AdultBulls { get; set; }

    /// <summary>
    ///     Gets or sets bulls under 1 year.
    /// </summary>
    [JsonProperty("bulls_under_1_year")]
    [JsonPropertyName("bulls_under_1_year")]
    public FactAnimalLivestock BullsUnder1Year { get; set; }

    /// <summary>
    ///     Gets or sets heifers after year.
    /// </summary>
    [JsonProperty("heifers_after_year")]
    [JsonPropertyName("heifers_after_year")]
    public FactAnimalLivestock HeifersAfterYear { get; set; }

    /// <summary>
    ///     Gets or sets heifers under 1 year.
    /// </summary>
    [JsonProperty("heifers_under_1_year")]
    [JsonPropertyName("heifers_under_1_year")]
    public FactAnimalLivestock HeifersUnder1Year { get; set; }

    /// <summary>
    ///     Gets or sets uncalved cow.
    /// </summary>
    [JsonProperty("uncalved_cow")]
    [JsonPropertyName("uncalved_cow")]
    public FactAnimalLivestock UncalvedCow { get; set; }

    /// <summary>
    ///     Gets or sets total.
    /// </summary>
    [JsonProperty("total")]
    [JsonPropertyName("total")]
    public FactAnimalLivestock Total { get; set; }
}
