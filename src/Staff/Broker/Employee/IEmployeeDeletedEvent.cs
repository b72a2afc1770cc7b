/*
 * Deletion notice on the employee-deleted entity, identifying the employee by Guid under
 * employee_id.
 */
using System;
using System.Text.Json.Serialization;
using MassTransit;
using Newtonsoft.Json;

namespace Elladex.Common.Staff.Broker.Employee;

[EntityName("employee-deleted")]
public interface IEmployeeDeletedEvent: IBaseMessage
{
    [JsonProperty("employee_id")]
    [JsonPropertyName("employee_id")]
    Guid EmployeeId { get; set; }
}
