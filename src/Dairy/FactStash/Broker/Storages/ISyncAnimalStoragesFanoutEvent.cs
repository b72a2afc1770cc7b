/*
 * Animal-storage batch on the fanout-sync-animal-storages entity; it shares the payload shape of
 * sync-animal-storages under a different entity name.
 */
using System.Collections.Generic;
using MassTransit;
using Newtonsoft.Json;
using System.Text.Json.Serialization;
using Elladex.Common.Dairy.FactStash.Models;

namespace Elladex.Common.Dairy.FactStash.Broker.Storages;

[EntityName("fanout-sync-animal-storages")]
public interface ISyncAnimalStoragesFanoutEvent : IBaseMessage
{
    List<SyncAnimalStorageDto> Storages { get; set; }
}
