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
    ///     Gets or sets company uuid.
    /// </summary>
    [JsonProperty("company_uuid")]
    [JsonPropertyName("company_uuid")]
    public string CompanyUuid { get; set; }

    /// <summary>
    ///     Gets or sets season uuid. 
    /// </summary>
    [JsonProperty("season_id")]
    [JsonPropertyName("season_id")]
    public Guid SeasonId { get; set; }
}
