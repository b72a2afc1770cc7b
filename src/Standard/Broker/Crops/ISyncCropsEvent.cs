/*
 * Batch of crops on the sync-crops entity, sent as a List under the crops key for both
 * serializers.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using MassTransit;
using Newtonsoft.Json;
using Elladex.Common.Standard.Models.Crops;

namespace Elladex.Common.Standard.Broker.Crops;

[EntityName("sync-crops")]
public interface ISyncCropsEvent : IBaseMessage
{
    [JsonProperty("crops")]
    [JsonPropertyName("crops")]
    List<SyncCropDto> Crops { get; set; }
}
