/*
 * Costs-type batch on the fanout-sync-costs-types entity; its payload matches sync-costs-types,
 * and only the entity name that routes it differs.
 */
using System.Collections.Generic;
using MassTransit;
using Newtonsoft.Json;
using Elladex.Common.Dairy.Refbooks.Models.CostsType;
using System.Text.Json.Serialization;

namespace Elladex.Common.Dairy.Refbooks.Broker.CostsType;

[EntityName("fanout-sync-costs-types")]
public interface ISyncCostsTypesFanoutEvent : IBaseMessage
{
    IEnumerable<SyncCostsTypeDto> CostsTypes { get; set; }
}
