/*
 * Requests one technique model by its Guid. A missing id key deserializes as Guid.Empty.
 */
using System;
using MassTransit;
using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace Elladex.Common.Standard.Rpc.Requests;

[ExcludeFromTopology]
[EntityName("get-technique-model-by-id")]
[MessageUrn("get-technique-model-by-id-request")]
public record GetTechniqueModelByIdRequest: BaseRpcMessage
{
	[JsonProperty("id")]
	[JsonPropertyName("id")]
    public Guid Id { get; set; }
}
