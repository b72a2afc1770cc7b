/*
 * Forage-type batch on the fanout-sync-forage-types entity; it uses the same forage_types key as
 * the sync-forage-types message, so one JSON shape serves both.
 */
using System.Collections.Generic;
using MassTransit;
using Newtonsoft.Json;
using Elladex.Common.Dairy.Refbooks.Models.ForageType;
using System.Text.Json.Serialization;

namespace Elladex.Common.Dairy.Refbooks.Broker.ForageType;

[EntityName("fanout-sync-forage-types")]
public interface ISyncForageTypesFanoutEvent : IBaseMessage
{
    [JsonProperty("forage_types")]
    [JsonPropertyName("forage_types")]
    IEnumerable<SyncForageTypeDto> ForageTypes { get; set; }
}
