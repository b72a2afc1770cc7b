/*
 * Success reply carrying one fertilizer under the "fertilizer" key. Its fixed URN lets the
 * requesting side match it against ErrorResponse.
 */
using Newtonsoft.Json;
using Elladex.Common.Standard.Models.Fertilizers;
using System.Text.Json.Serialization;
using JsonIgnoreAttribute = Newtonsoft.Json.JsonIgnoreAttribute;
using MassTransit;

namespace Elladex.Common.Standard.RPC.Responses
{
    [MessageUrn("fertilizer-response")]
    public record FertilizerResponse: BaseRpcResponse
    {
        public FertilizerResponse() : base() { }

        /// <summary>
        /// There is no initializer, so this is null unless the responder sets it.
        /// </summary>
        [JsonProperty("fertilizer"), JsonPropertyName("fertilizer")]
        public SyncFertilizerDto Fertilizer { get; set; }
    }
}
