/*
 * Unit batch on the fanout-sync-dairy-units entity, with the same payload as sync-dairy-units
 * under another name.
 */
using System.Collections.Generic;
using MassTransit;
using Newtonsoft.Json;
using Elladex.Common.Dairy.Refbooks.Models.Units;
using System.Text.Json.Serialization;

namespace Elladex.Common.Dairy.Refbooks.Broker.Units;

[EntityName("fanout-sync-dairy-units")]
public interface ISyncUnitsFanoutEvent : IBaseMessage
{
    List<SyncUnitDto> Units { get; set; }
}
