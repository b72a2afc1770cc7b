using System;
using System.Text.Json.Serialization;
using MassTransit;
using Newtonsoft.Json;

namespace Elladex.Common.Analyst.Broker;

/// <summary>
///     Gets fact livestock section.
/// </summary>
[ExcludeFromTopology]
[EntityName("get-fact-livestock")]
public record GetFactLivestockRequest : BaseRpcMessage
{
    /// <summary>
    ///     Gets or sets animal storage id.
    /// </summary>
    [JsonProperty("animal_storage_id")]
    [JsonPropertyName("animal_storage_id")]
    public Guid AnimalStorageId { get; set; }
}
