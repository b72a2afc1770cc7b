/*
 * Single employee position on the sync-employee-position entity; the employee_postion key string
 * is the wire contract, so peers must use it exactly.
 */
using MassTransit;
using Newtonsoft.Json;
using Elladex.Common.Staff.Models;
using System.Text.Json.Serialization;

namespace Elladex.Common.Staff.Broker.EmployeePosition;

[EntityName("sync-employee-position")]
public interface ISyncEmployeePositionEvent : IBaseMessage
{
    [JsonProperty("employee_postion")]
    [JsonPropertyName("employee_postion")]
    SyncEmployeePositionDto EmployeePosition { get; set; }
}
