/*
 * A MassTransit request carrying a list of fertilizer names. EntityName and MessageUrn fix the
 * broker name and message type that sender and consumer must share.
 */
using MassTransit;
using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace Elladex.Common.Standard.Rpc.Requests;

[ExcludeFromTopology]
[EntityName("get-fertilizers-by-names")]
[MessageUrn("get-fertilizers-by-names-request")]
public record GetFertilizersByNameRequest: BaseRpcMessage
{
	[JsonProperty("fertilizers")]
	[JsonPropertyName("fertilizers")]
    public string[] FertilizersNames { get; set; }
}
