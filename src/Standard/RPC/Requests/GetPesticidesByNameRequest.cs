/*
 * Requests pesticides by a list of names sent under pesticides_names. A missing key leaves the
 * array null.
 */
using MassTransit;
using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace Elladex.Common.Standard.Rpc.Requests;

[ExcludeFromTopology]
[EntityName("get-pesticides-by-names")]
[MessageUrn("get-pesticides-by-names-request")]
public record GetPesticidesByNameRequest: BaseRpcMessage
{
	[JsonProperty("pesticides_names")]
	[JsonPropertyName("pesticides_names")]
    public string[] PesticidesNames { get; set; }
}
