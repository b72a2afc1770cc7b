/*
 * Batch of animal storages on the sync-animal-storages entity; the list's JSON name comes from
 * serializer settings, because no key is given.
 */
using System.Collections.Generic;
using MassTransit;
using Newtonsoft.Json;
using Elladex.Common.Dairy.FactStash.Models;
using System.Text.Json.Serialization;

namespace Elladex.Common.Dairy.FactStash.Broker.Storages;

[EntityName("sync-animal-storages")]
public interface ISyncAnimalStoragesEvent : IBaseMessage
{
    List<SyncAnimalStorageDto> Storages { get; set; }
}
