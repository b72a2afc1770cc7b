/*
 * RPC response describing one crop variety and linking it to its parent crop by Guid; it is also
 * the element type of CropVarietiesResponse.
 */
using System;
using System.Text.Json.Serialization;
using MassTransit;
using Newtonsoft.Json;

namespace Elladex.Common.Standard.Rpc.Responses;

[MessageUrn("crop-variety-response")]
public record CropVarietyResponse : BaseRpcResponse
{
    [JsonProperty("id"), JsonPropertyName("id")]
    public Guid Id { get; set; }
    [JsonProperty("name"), JsonPropertyName("name")]
    public string Name { get; set; }
    /// <summary>
    /// Integer code, separate from the Guid Id.
    /// </summary>
    [JsonProperty("code"), JsonPropertyName("code")]
    public int Code { get; set; }
    [JsonProperty("producer"), JsonPropertyName("producer")]
    public string Producer { get; set; }
    [JsonProperty("url"), JsonPropertyName("url")]
    public string Url { get; set; }
    /// <summary>
    /// The wire name is "crop_id" under both serializers, and it holds the parent crop's Guid, not
    /// this variety's.
    /// </summary>
    [JsonProperty("crop_id"), JsonPropertyName("crop_id")]
    public Guid CropId { get; set; }
}
