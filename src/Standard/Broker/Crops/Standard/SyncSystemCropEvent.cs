/*
 * Broker message wrapping one SyncSystemCropDto under the crop key, beside the fields it inherits
 * from BaseMessage.
 */
using System.Text.Json.Serialization;
using MassTransit;
using Newtonsoft.Json;
using Elladex.Common.Standard.Models.Crops;

namespace Elladex.Common.Standard.Broker.Crops.Standard;

[EntityName("sync-system-crop")]
public record SyncSystemCropEvent : BaseMessage
{
    [JsonProperty("crop")] [JsonPropertyName("crop")] public SyncSystemCropDto  Crop { get; init; }
}
