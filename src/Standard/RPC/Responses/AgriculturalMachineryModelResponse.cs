/*
 * Success reply carrying a single agricultural machinery model. Its fixed URN lets a requester
 * that uses it as TResponse in SendRequestAsync tell it apart from ErrorResponse.
 */
using Newtonsoft.Json;
using System.Text.Json.Serialization;
using MassTransit;
using Elladex.Common.Standard.Models.AgriculturalMachineryModels;
using JsonIgnoreAttribute = Newtonsoft.Json.JsonIgnoreAttribute;

namespace Elladex.Common.Standard.Rpc.Responses
{
    [MessageUrn("agricultural-machinery-model-response")]
    public record AgriculturalMachineryModelResponse : BaseRpcResponse
    {
        public AgriculturalMachineryModelResponse() : base() { }

        /// <summary>
        /// There is no initializer, so this is null unless the responder sets it.
        /// </summary>
        [JsonProperty("agricultural_machinery_model"), JsonPropertyName("agricultural_machinery_model")]
        public SyncAgriculturamMachineryModelDto AgriculturalMachineryModel { get; set; }
    }
}
