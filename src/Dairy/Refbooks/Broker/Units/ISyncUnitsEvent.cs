/*
 * Batch of units on the sync-dairy-units entity; the list's key follows serializer settings.
 */
using System.Collections.Generic;
using MassTransit;
using Newtonsoft.Json;
using Elladex.Common.Dairy.Refbooks.Models.Units;
using System.Text.Json.Serialization;

namespace Elladex.Common.Dairy.Refbooks.Broker.Units;

[EntityName("sync-dairy-units")]
public interface ISyncUnitsEvent : IBaseMessage
{
    List<SyncUnitDto> Units { get; set; }
}
