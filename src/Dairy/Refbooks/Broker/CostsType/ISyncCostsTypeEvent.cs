/*
 * Single costs-type sync on the sync-costs-type entity; the CostsType key has no attribute, so
 * serializer settings name it.
 */
using MassTransit;
using Newtonsoft.Json;
using Elladex.Common.Dairy.Refbooks.Models.CostsType;
using System.Text.Json.Serialization;


namespace Elladex.Common.Dairy.Refbooks.Broker.CostsType;

[EntityName("sync-costs-type")]
public interface ISyncCostsTypeEvent : IBaseMessage
{
    SyncCostsTypeDto CostsType { get; set; }
}
