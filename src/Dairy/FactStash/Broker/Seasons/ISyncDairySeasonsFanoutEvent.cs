/*
 * Dairy-season batch on the fanout-sync-dairy-seasons entity, with the same payload as the
 * sync-dairy-seasons message but a separate entity name.
 */
using System.Collections.Generic;
using MassTransit;
using Newtonsoft.Json;
using Elladex.Common.Dairy.FactStash.Models;
using System.Text.Json.Serialization;

namespace Elladex.Common.Dairy.FactStash.Broker.Seasons;

[EntityName("fanout-sync-dairy-seasons")]
public interface ISyncDairySeasonsFanoutEvent : IBaseMessage
{
    List<SyncDairySeasonDto> DairySeasons { get; set; }
}
