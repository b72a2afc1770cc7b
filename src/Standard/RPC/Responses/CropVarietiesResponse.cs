/*
 * RPC response that returns a set of crop varieties as an array, each element a full
 * CropVarietyResponse.
 */
using System.Text.Json.Serialization;
using MassTransit;
using Newtonsoft.Json;

namespace Elladex.Common.Standard.Rpc.Responses;

[MessageUrn("crop-varieties-response")]
public record CropVarietiesResponse : BaseRpcResponse
{
    /// <summary>
    /// Uses the hyphenated key "crop-varieties" under both serializers.
    /// </summary>
    [JsonProperty("crop-varieties")]
    [JsonPropertyName("crop-varieties")]
    public CropVarietyResponse[] CropVarieties { get; set; }
}
