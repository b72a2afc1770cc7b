using System;
using System.Text.Json.Serialization;
using MassTransit;
using Newtonsoft.Json;

namespace Elladex.Common.Analyst.Broker;

/// <summary>
///     Gets common plan livestock.
/// </summary>
[ExcludeFromTopology]
[EntityName("get-plan-livestock-common")]
public record GetCommonPlanLivestockRequest : BaseRpcMessage
{
    /// <summary>
    ///     Gets or sets animal storage id.
    /// </summary>
    [JsonProperty("animal_storage_id")]
    [JsonPropertyName("animal_storage_id")]
    public string CompanyUuid { get; set; }

    /// <summary>
    ///     Gets or sets season uuid. 
    /// </summary>
    [JsonProperty("season_id")]
    [JsonPropertyName("season_id")]
    public Guid SeasonId { get; set; }
}
