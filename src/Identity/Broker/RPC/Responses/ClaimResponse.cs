using System;
using MassTransit;
using Newtonsoft.Json;
using ElladexJsonPropertyName = System.Text.Json.Serialization.JsonPropertyNameAttribute;

namespace Elladex.Common.Identity.Broker.RPC.Responses;

/// <summary>
/// Ответ на запрос клэйма к пользователю
/// </summary>
[MessageUrn("claim-response")]
public record ClaimResponse
{
	/// <summary>
	/// Id клэйма
	/// </summary>
	[JsonProperty("claim_id")]
	[ElladexJsonPropertyName("claim_id")]
	public int ClaimId { get; set; }

	/// <summary>
	/// Id пользователя
	/// </summary>
	[JsonProperty("user_id")]
	[ElladexJsonPropertyName("user_id")]
	public Guid UserId { get; set; }

	/// <summary>
	/// Тип клэйма
	/// </summary>
	[JsonProperty("claim_type")]
	[ElladexJsonPropertyName("claim_type")]
	public string ClaimType { get; set; }

	/// <summary>
	/// Значение клэйма
	/// </summary>
	[JsonProperty("claim_value")]
	[ElladexJsonPropertyName("claim_value")]
	public string ClaimValue { get; set; }
}
