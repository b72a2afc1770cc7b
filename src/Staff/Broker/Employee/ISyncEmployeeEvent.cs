/*
 * Single employee sync on the sync-employee entity, with its payload keyed employee for both
 * Newtonsoft.Json and System.Text.Json.
 */
using MassTransit;
using Newtonsoft.Json;
using System.Text.Json.Serialization;
using Elladex.Common.Staff.Models;

namespace Elladex.Common.Staff.Broker.Employee;

[EntityName("sync-employee")]
public interface ISyncEmployeeEvent : IBaseMessage
{
    [JsonProperty("employee")]
    [JsonPropertyName("employee")]
    SyncEmployeeDto Employee { get; set; }
}
