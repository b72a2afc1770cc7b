/*
 * Batch of employees on the sync-employees entity, sent as a List keyed employees for both
 * serializers.
 */
using System.Collections.Generic;
using MassTransit;
using Newtonsoft.Json;
using Elladex.Common.Staff.Models;
using System.Text.Json.Serialization;


namespace Elladex.Common.Staff.Broker.Employee;

[EntityName("sync-employees")]
public interface ISyncEmployeesEvent: IBaseMessage
{
    [JsonProperty("employees")]
    [JsonPropertyName("employees")]
    List<SyncEmployeeDto> Employees { get; set; }
}
