/*
 * Broker message carrying only a crop variety id, published under the MassTransit entity name the
 * attribute sets.
 */
using System;
using System.Text.Json.Serialization;
using MassTransit;
using Newtonsoft.Json;

namespace Elladex.Common.Standard.Broker.Crops.Standard;

[EntityName("delete-crop-variety")]
public record DeleteCropVarietyEvent : BaseMessage
{
    [JsonProperty("crop_variety_id")] [JsonPropertyName("crop_variety_id")] public Guid CropVarietyId { get; init; }
}
