/*
 * A MassTransit request for one pesticide by its Guid, sent under pesticide_id. A missing key
 * yields Guid.Empty.
 */
using System;
using MassTransit;
using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace Elladex.Common.Standard.Rpc.Requests;

[ExcludeFromTopology]
[EntityName("get-pesticide-by-id")]
[MessageUrn("get-pesticide-by-id-request")]
public record GetPesticideByIdRequest: BaseRpcMessage
{
	[JsonProperty("pesticide_id")]
	[JsonPropertyName("pesticide_id")]
    public Guid PesticideId { get; set; }
}
