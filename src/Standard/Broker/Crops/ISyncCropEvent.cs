/*
 * Single crop sync on the sync-crop entity, with its payload under the crop key for both
 * serializers.
 */
using System.Text.Json.Serialization;
using MassTransit;
using Newtonsoft.Json;
using Elladex.Common.Standard.Models.Crops;

namespace Elladex.Common.Standard.Broker.Crops;

[EntityName("sync-crop")]
public interface ISyncCropEvent : IBaseMessage
{
    [JsonProperty("crop")]
    [JsonPropertyName("crop")]

    SyncCropDto Crop { get; set; }
}
