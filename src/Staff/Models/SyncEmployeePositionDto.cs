/*
 * Describes a position for staff sync: a name and a PositionRole, plus the inherited id and
 * version fields.
 */
using System.Text.Json.Serialization;
using Newtonsoft.Json;

namespace Elladex.Common.Staff.Models;

public class SyncEmployeePositionDto : BaseStaffDto
{
    [JsonProperty("name")] [JsonPropertyName("name")] public string Name { get; set; }
    [JsonProperty("position_role")] [JsonPropertyName("position_role")] public PositionRole PositionRole { get; set; }
}
