/*
 * RPC response wrapping one technique model DTO under "technique_model", the single-item form of
 * TechniqueModelsResponse.
 */
using System.Text.Json.Serialization;
using MassTransit;
using Newtonsoft.Json;
using Elladex.Common.Standard.Models.TechniqueModels;

namespace Elladex.Common.Standard.Rpc.Responses;

[MessageUrn("technique-model-response")]
public record TechniqueModelResponse : BaseRpcResponse
{
    /// <summary>
    /// Declared non-nullable, unlike the list elements in TechniqueModelsResponse.
    /// </summary>
    [JsonProperty("technique_model"), JsonPropertyName("technique_model")]
    public SyncTechniqueModelDto TechniqueModel { get; set; }
}
