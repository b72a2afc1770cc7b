/*
 * Single unit on the sync-dairy-unit entity; the Unit key has no attribute, so serializer settings
 * name it.
 */
using MassTransit;
using Newtonsoft.Json;
using Elladex.Common.Dairy.Refbooks.Models.Units;
using System.Text.Json.Serialization;

namespace Elladex.Common.Dairy.Refbooks.Broker.Units;

[EntityName("sync-dairy-unit")]
public interface ISyncUnitEvent : IBaseMessage
{
    SyncUnitDto Unit { get; set; }
}
