/*
 * Success reply wrapping a CropResponse under the "crop" key. A fixed URN lets it be matched
 * against ErrorResponse on the requesting side.
 */
using Newtonsoft.Json;
using System.Text.Json.Serialization;
using MassTransit;
using JsonIgnoreAttribute = Newtonsoft.Json.JsonIgnoreAttribute;


namespace Elladex.Common.Standard.Rpc.Responses
{
    [MessageUrn("check-crop-response")]
    public record CheckCropResponse : BaseRpcResponse
    {
        public CheckCropResponse() : base() { }

        [JsonProperty("crop"), JsonPropertyName("crop")]
        public CropResponse Crop { get; set; }
    }
}
