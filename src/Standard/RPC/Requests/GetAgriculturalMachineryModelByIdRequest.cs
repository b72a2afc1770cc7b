/*
 * RPC request message that carries only the Guid of one agricultural machinery model to look up.
 */
using System;
using System.Text.Json.Serialization;
using MassTransit;
using Newtonsoft.Json;

namespace Elladex.Common.Standard.Rpc.Requests;

[MessageUrn("get-agricultural-machinery-model-by-id-request")]
[EntityName("get-agricultural-machinery-model-by-id")]
[ExcludeFromTopology]
public record GetAgriculturalMachineryModelByIdRequest : BaseRpcMessage
{
    /// <summary>
    /// Named for both JSON libraries, so Newtonsoft and System.Text.Json read and write the same
    /// "id" field.
    /// </summary>
    [JsonProperty("id"), JsonPropertyName("id")]
    public Guid Id { get; set; }
}
