/*
 * Whole staff snapshot on the sync-all-staff entity: companies, employees and employee positions
 * travel as three lists in one message, each keyed for both serializers.
 */
using System.Collections.Generic;
using MassTransit;
using Newtonsoft.Json;
using System.Text.Json.Serialization;
using Elladex.Common.Staff.Models;

namespace Elladex.Common.Staff.Broker;

[EntityName("sync-all-staff")]
public interface ISyncStaffEvent : IBaseMessage
{
    [JsonProperty("companies")]
    [JsonPropertyName("companies")]
    List<SyncCompanyDto> Companies { get; set; }
    
    [JsonProperty("employees")]
    [JsonPropertyName("employees")]
    List<SyncEmployeeDto> Employees { get; set; }

    /// <summary>
    /// The wire key employee_postions is shared with the fanout staff message.
    /// </summary>
    [JsonProperty("employee_postions")]
    [JsonPropertyName("employee_postions")]
    List<SyncEmployeePositionDto> EmployeePosition { get; set; }
}
