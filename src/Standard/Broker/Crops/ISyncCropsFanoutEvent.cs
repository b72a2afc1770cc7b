/*
 * Crop batch on the fanout-sync-crops entity; the key and List type match sync-crops, so only
 * routing by entity name differs.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using MassTransit;
using Newtonsoft.Json;
using Elladex.Common.Standard.Models.Crops;

namespace Elladex.Common.Standard.Broker.Crops;

[EntityName("fanout-sync-crops")]
public interface ISyncCropsFanoutEvent : IBaseMessage
{
    [JsonProperty("crops")]
    [JsonPropertyName("crops")]
    List<SyncCropDto> Crops { get; set; }
}
