using MassTransit;
using Newtonsoft.Json;
using ElladexJsonPropertyName = System.Text.Json.Serialization.JsonPropertyNameAttribute;

namespace Elladex.Common.Identity.Broker.RPC.Responses;

/// <summary>
/// Роль пользователя
/// </summary>
[MessageUrn("user-role-response")]
public record UserRoleResponse
{
	/// <summary>
	/// Название роли
	/// </summary>
	[JsonProperty("role")]
	[ElladexJsonPropertyName("role")]
	public string Role { get; set; }
}
