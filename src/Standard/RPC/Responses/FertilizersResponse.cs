/*
 * RPC response returning fertilizer DTOs as a list under the "fertilizers" key for both JSON
 * serializers.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using MassTransit;
using Newtonsoft.Json;
using Elladex.Common.Standard.Models.Fertilizers;

namespace Elladex.Common.Standard.Rpc.Responses;

[MessageUrn("fertilizers-response")]
public record FertilizersResponse : BaseRpcResponse
{
    /// <summary>
    /// Elements are declared non-nullable, unlike the technique models list.
    /// </summary>
    [JsonProperty("fertilizers"), JsonPropertyName("fertilizers")]
    public List<SyncFertilizerDto> Fertilizers { get; set; }
}
