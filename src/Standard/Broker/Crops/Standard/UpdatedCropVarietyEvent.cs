/*
 * Broker message with the same single crop_variety_id body as the delete event, under its own
 * entity name.
 */
using System;
using System.Text.Json.Serialization;
using MassTransit;
using Newtonsoft.Json;

namespace Elladex.Common.Standard.Broker.Crops.Standard;

[EntityName("updaTte-crop-variety")]
public record UpdatedCropVarietyEvent : BaseMessage
{
    [JsonProperty("crop_variety_id")] [JsonPropertyName("crop_variety_id")] public Guid CropVarietyId { get; init; }
}
