/*
 * Holds the identity and versioning fields that the staff sync DTOs inherit, each bound to one
 * snake_case key for both Newtonsoft and System.Text.Json.
 */
using System;
using System.Text.Json.Serialization;
using Newtonsoft.Json;

namespace Elladex.Common.Staff.Models;

public class BaseStaffDto
{
    [JsonProperty("id")] [JsonPropertyName("id")] public Guid Id { get; set; }

    [JsonProperty("erp_old_id")] [JsonPropertyName("erp_old_id")] public string ErpOldId { get; set; }
    [JsonProperty("version")] [JsonPropertyName("version")] public Guid Version { get; set; }
    [JsonProperty("version_date")] [JsonPropertyName("version_date")] public DateTime VersionDate { get; set; }
}
