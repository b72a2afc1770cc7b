/*
 * RPC response that returns technique model DTOs as a list under the "technique_models" key.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using MassTransit;
using Newtonsoft.Json;
using Elladex.Common.Standard.Models.TechniqueModels;

namespace Elladex.Common.Standard.Rpc.Responses.Elladex.Common.Standard.Rpc.Responses;

[MessageUrn("technique-models-response")]
public record TechniqueModelsResponse : BaseRpcResponse
{
    /// <summary>
    /// The element type is nullable, so consumers must allow null entries in the list.
    /// </summary>
    [JsonProperty("technique_models"), JsonPropertyName("technique_models")]
    public List<SyncTechniqueModelDto?> TechniqueModels { get; set; }
}
