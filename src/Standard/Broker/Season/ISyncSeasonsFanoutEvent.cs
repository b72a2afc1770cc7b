/*
 * Season batch on the fanout-sync-seasons entity; the seasons key and List type match
 * sync-seasons, so only the entity name differs.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using MassTransit;
using Newtonsoft.Json;
using Elladex.Common.Standard.Models.Seasons;

namespace Elladex.Common.Standard.Broker.Season;

[EntityName("fanout-sync-seasons")]
public interface ISyncSeasonsFanoutEvent : IBaseMessage
{
    [JsonProperty("seasons")]
    [JsonPropertyName("seasons")]

    List<SyncSeasonDto> Seasons { get; set; }
}
