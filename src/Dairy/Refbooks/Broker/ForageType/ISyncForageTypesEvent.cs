/*
 * Batch of forage types on the sync-forage-types entity; the forage_types key is pinned for both
 * serializers, so either side can read the other's JSON.
 */
using System.Collections.Generic;
using MassTransit;
using Newtonsoft.Json;
using Elladex.Common.Dairy.Refbooks.Models.ForageType;
using System.Text.Json.Serialization;

namespace Elladex.Common.Dairy.Refbooks.Broker.ForageType;

[EntityName("sync-forage-types")]
public interface ISyncForageTypesEvent : IBaseMessage
{
    [JsonProperty("forage_types")]
    [JsonPropertyName("forage_types")]
    IEnumerable<SyncForageTypeDto> ForageTypes { get; set; }
}
