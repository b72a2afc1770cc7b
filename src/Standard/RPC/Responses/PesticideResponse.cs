/*
 * RPC response wrapping a single pesticide DTO under the "pesticide" key, the one-item counterpart
 * of PesticidesResponse.
 */
using System.Text.Json.Serialization;
using MassTransit;
using Newtonsoft.Json;
using Elladex.Common.Standard.Models.Pesticides;

namespace Elladex.Common.Standard.Rpc.Responses;

[MessageUrn("pesticide-response")]
public record PesticideResponse : BaseRpcResponse
{
    [JsonProperty("pesticide"), JsonPropertyName("pesticide")]
    public SyncPesticideDto Pesticide { get; set; }
}
