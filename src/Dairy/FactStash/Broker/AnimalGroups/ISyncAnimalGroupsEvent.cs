/*
 * Batch form of the group sync on the sync-animal-groups entity; the list has no key attribute, so
 * its JSON name follows serializer settings.
 */
using System.Collections.Generic;
using MassTransit;
using Newtonsoft.Json;
using System.Text.Json.Serialization;
using Elladex.Common.Dairy.FactStash.Models;

namespace Elladex.Common.Dairy.FactStash.Broker.AnimalGroups;

[EntityName("sync-animal-groups")]
public interface ISyncAnimalGroupsEvent : IBaseMessage
{
    List<SyncGroupDto> Groups { get; set; }
}
