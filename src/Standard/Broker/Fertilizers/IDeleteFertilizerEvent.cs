/*
 * Deletion message on the delete-fertilizer entity, naming the fertilizer by Guid under
 * fertilizer_id.
 */
using System;
using System.Text.Json.Serialization;
using MassTransit;
using Newtonsoft.Json;

namespace Elladex.Common.Standard.Broker.Fertilizers;

[EntityName("delete-fertilizer")]
public interface IDeleteFertilizerEvent: IBaseMessage
{
    [JsonProperty("fertilizer_id")]
    [JsonPropertyName("fertilizer_id")]
    Guid FertilizerId { get; set; }
}
