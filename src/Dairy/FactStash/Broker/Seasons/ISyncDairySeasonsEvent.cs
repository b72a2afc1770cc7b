/*
 * Batch of dairy seasons on the sync-dairy-seasons entity; unlike the Refbooks forage and drug
 * messages, the list has no explicit JSON key.
 */
using System.Collections.Generic;
using MassTransit;
using Newtonsoft.Json;
using Elladex.Common.Dairy.FactStash.Models;
using System.Text.Json.Serialization;

namespace Elladex.Common.Dairy.FactStash.Broker.Seasons;

[EntityName("sync-dairy-seasons")]
public interface ISyncDairySeasonsEvent : IBaseMessage
{
    List<SyncDairySeasonDto> DairySeasons { get; set; }
}
