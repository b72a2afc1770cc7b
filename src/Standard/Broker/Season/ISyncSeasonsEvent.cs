/*
 * Batch of seasons on the sync-seasons entity, sent as a List keyed seasons for both serializers;
 * it is distinct from the dairy-season messages.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using MassTransit;
using Newtonsoft.Json;
using Elladex.Common.Standard.Models.Seasons;

namespace Elladex.Common.Standard.Broker.Season;

[EntityName("sync-seasons")]
public interface ISyncSeasonsEvent : IBaseMessage
{
    [JsonProperty("seasons")]
     [JsonPropertyName("seasons")]
    List<SyncSeasonDto> Seasons { get; set; }
}
