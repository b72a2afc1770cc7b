/*
 * Describes an employee for staff sync, linking to a company and to positions by id, and to a user
 * by an optional id.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json;

namespace Elladex.Common.Staff.Models;

public class SyncEmployeeDto : BaseStaffDto
{
    [JsonProperty("email")] [JsonPropertyName("email")] public string Email { get; set; }
    [JsonProperty("firstname")] [JsonPropertyName("firstname")] public string Firstname { get; set; }
    [JsonProperty("surname")] [JsonPropertyName("surname")] public string Surname { get; set; }
    [JsonProperty("middlename")] [JsonPropertyName("middlename")] public string Middlename { get; set; }
    /// <summary>
    /// CompanyUuid and UserId are nullable, so a null or absent key leaves them null;
    /// EmployeePositionIds likewise stays null, not empty, when absent.
    /// </summary>
    [JsonProperty("company_uuid")] [JsonPropertyName("company_uuid")] public Guid? CompanyUuid { get; set; }
    [JsonProperty("employee_position_ids")] [JsonPropertyName("employee_position_ids")] public List<Guid> EmployeePositionIds { get; set; }
    [JsonProperty("user_id")] [JsonPropertyName("user_id")] public Guid? UserId { get; set; }
}
