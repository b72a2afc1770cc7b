using System;
using System.Collections.Generic;
using MassTransit;
using Newtonsoft.Json;
using ElladexJsonPropertyName = System.Text.Json.Serialization.JsonPropertyNameAttribute;

namespace Elladex.Common.Identity.Broker.RPC.Responses;

/// <summary>
/// Ответ на назначение администратора учетной записи
/// </summary>
[MessageUrn("set-company-admin-response")]
public record SetCompanyAdminResponse : BaseRpcResponse
{
	/// <summary>
	/// Id пользователя
	/// </summary>
	[JsonProperty("user_id")]
	[ElladexJsonPropertyName("user_id")]
	public Guid UserId { get; set; }
	
	/// <summary>
	/// Список ролей пользователя
	/// </summary>
	[JsonProperty("user_roles")]
	[ElladexJsonPropertyName("user_roles")]
	public IReadOnlyCollection<UserRoleResponse> UserRoles { get; set; }
}
