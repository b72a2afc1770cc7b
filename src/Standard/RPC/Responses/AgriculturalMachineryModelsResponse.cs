/*
 * Success reply carrying a list of agricultural machinery models under a fixed URN. It can serve
 * as TResponse in SendRequestAsync next to ErrorResponse.
 */
using Newtonsoft.Json;
using System.Text.Json.Serialization;
using MassTransit;
using System.Collections.Generic;
using Elladex.Common.Standard.Models.AgriculturalMachineryModels;
using JsonIgnoreAttribute = Newtonsoft.Json.JsonIgnoreAttribute;


namespace Elladex.Common.Standard.Rpc.Responses
{
    [MessageUrn("agricultural-machinery-models-response")]
    public record AgriculturalMachineryModelsResponse : BaseRpcResponse
    {
        public AgriculturalMachineryModelsResponse() : base() { }

        /// <summary>
        /// There is no initializer, so the list is null unless set; an empty list and a null one
        /// serialize differently.
        /// </summary>
        [JsonProperty("agricultural_machinery_models"), JsonPropertyName("agricultural_machinery_models")]
        public List<SyncAgriculturamMachineryModelDto> AgriculturalMachineryModels { get; set; }
    }
}
