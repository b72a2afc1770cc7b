using System;
using Newtonsoft.Json;
using ElladexJsonPropertyName = System.Text.Json.Serialization.JsonPropertyNameAttribute;

namespace Elladex.Common.Identity.Models;

/// <summary>
/// Клэйм пользователя
/// </summary>
public class UserClaim
{
	/// <summary>
	/// Id сущности
	/// </summary>
	[JsonProperty("id")]
	[ElladexJsonPropertyName("id")]
	public int Id { get; set; }

	/// <summary>
	/// Версия сообщения
	/// </summary>
	[JsonProperty("version")]
	[ElladexJsonPropertyName("version")]
	public Guid Version { get; set; }

	/// <summary>
	/// Тип доступа
	/// </summary>
	[JsonProperty("claim_type")]
	[ElladexJsonPropertyName("claim_type")]
	public string? ClaimType { get; set; }

	/// <summary>
	/// Значение
	/// </summary>
	[JsonProperty("claim_value")]
	[ElladexJsonPropertyName("claim_value")]
	public string? ClaimValue { get; set; }
}
