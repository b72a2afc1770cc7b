/*
 * Employee batch on the fanout-sync-employees entity, with the same employees key and List type as
 * sync-employees.
 */
using System.Collections.Generic;
using MassTransit;
using Newtonsoft.Json;
using System.Text.Json.Serialization;
using Elladex.Common.Staff.Models;

namespace Elladex.Common.Staff.Broker.Employee;

[EntityName("fanout-sync-employees")]
public interface ISyncEmployeesFanoutEvent : IBaseMessage
{
    [JsonProperty("employees")]
    [JsonPropertyName("employees")]
    List<SyncEmployeeDto> Employees { get; set; }
}
