/*
 * Staff snapshot on the fanout-sync-staff entity, with the same three lists and keys as
 * sync-all-staff, so one JSON body fits either message.
 */
using System.Collections.Generic;
using MassTransit;
using Newtonsoft.Json;
using System.Text.Json.Serialization;
using Elladex.Common.Staff.Models;

namespace Elladex.Common.Staff.Broker;

[EntityName("fanout-sync-staff")]
public interface ISyncStaffFanoutEvent : IBaseMessage
{
    [JsonProperty("companies")]
    [JsonPropertyName("companies")]
    List<SyncCompanyDto> Companies { get; set; }
    
    [JsonProperty("employees")]
    [JsonPropertyName("employees")]
    List<SyncEmployeeDto> Employees { get; set; }

    [JsonProperty("employee_postions")]
    [JsonPropertyName("employee_postions")]
    List<SyncEmployeePositionDto> EmployeePosition { get; set; }

}
