/*
 * Batch of costs types on the sync-costs-types entity, exposed as IEnumerable, so consumers get a
 * sequence rather than a List.
 */
using System.Collections.Generic;
using MassTransit;
using Newtonsoft.Json;
using Elladex.Common.Dairy.Refbooks.Models.CostsType;
using System.Text.Json.Serialization;


namespace Elladex.Common.Dairy.Refbooks.Broker.CostsType;

[EntityName("sync-costs-types")]
public interface ISyncCostsTypesEvent : IBaseMessage
{
    IEnumerable<SyncCostsTypeDto> CostsTypes { get; set; }
}
