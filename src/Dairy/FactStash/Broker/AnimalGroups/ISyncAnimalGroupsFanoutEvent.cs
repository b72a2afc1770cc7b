/*
 * Carries the same group list as the sync-animal-groups message but on its own
 * fanout-sync-animal-groups entity, so MassTransit routes it separately by name.
 */
using System.Collections.Generic;
using MassTransit;
using Newtonsoft.Json;
using System.Text.Json.Serialization;
using Elladex.Common.Dairy.FactStash.Models;

namespace Elladex.Common.Dairy.FactStash.Broker.AnimalGroups;

[EntityName("fanout-sync-animal-groups")]
public interface ISyncAnimalGroupsFanoutEvent : IBaseMessage
{
    List<SyncGroupDto> Groups { get; set; }
}
