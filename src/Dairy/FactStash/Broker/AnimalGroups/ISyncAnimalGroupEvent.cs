/*
 * Single-group sync message on the sync-animal-group entity; Group has no key attribute, so
 * serializer settings name it.
 */
using System.Text.Json.Serialization;
using MassTransit;
using Newtonsoft.Json;
using Elladex.Common.Dairy.FactStash.Models;

namespace Elladex.Common.Dairy.FactStash.Broker.AnimalGroups;

[EntityName("sync-animal-group")]
public interface ISyncAnimalGroupEvent : IBaseMessage
{
    SyncGroupDto Group { get; set; }
}
