using System.Text.Json.Serialization;
using MassTransit;
using Newtonsoft.Json;

namespace Elladex.Common.Analyst.Broker;

/// <summary>
///     Gets common fact livestock request.
/// </summary>
[ExcludeFromTopology]
[EntityName("get-fact-livestock-common")]
public record GetCommonFactLivestockRequest : BaseRpcMessage
{
    /// <summary>
    ///     Gets or sets company uuid.
    /// </summary>
    [JsonProperty("company_uuid")]
    [JsonPropertyName("company_uuid")]
    public string CompanyUuid { get; set; }
}
