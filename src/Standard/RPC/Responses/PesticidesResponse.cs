/*
 * RPC response returning several pesticide DTOs as a list under the "pesticides" key, with the
 * same element type as PesticideResponse.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using MassTransit;
using Newtonsoft.Json;
using Elladex.Common.Standard.Models.Pesticides;

namespace Elladex.Common.Standard.Rpc.Responses;

[MessageUrn("pesticides-response")]
public record PesticidesResponse : BaseRpcResponse
{
    [JsonProperty("pesticides"), JsonPropertyName("pesticides")]
    public List<SyncPesticideDto> Pesticides { get; set; }
}
