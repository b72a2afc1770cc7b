using System;
using Newtonsoft.Json;
using ElladexJsonPropertyName = System.Text.Json.Serialization.JsonPropertyNameAttribute;

namespace Elladex.Common.Identity.Models;

/// <summary>
/// Сущность пользователя
/// </summary>
public class SyncUserDto
{
	/// <summary>
	/// Id пользователя
	/// </summary>
	[JsonProperty("user_id")]
	[ElladexJsonPropertyName("user_id")]
	public string UserId { get; set; }

	/// <summary>
	/// Версия сообщения
	/// </summary>
	[JsonProperty("version")]
	[ElladexJsonPropertyName("version")]
	public Guid Version { get; set; }

	/// <summary>
	/// Имя пользователя
	/// </summary>
	[JsonProperty("firstname")]
	[ElladexJsonPropertyName("firstname")]
	public string? Firstname { get; set; }

	/// <summary>
	/// Фамилия пользователя
	/// </summary>
	[JsonProperty("surname")]
	[ElladexJsonPropertyName("surname")]
	public string? Surname { get; set; }

	/// <summary>
	/// Отчество пользователя
	/// </summary>
	[JsonProperty("middlename")]
	[ElladexJsonPropertyName("middlename")]
	public string? Middlename { get; set; }

	/// <summary>
	/// Электронная почта
	/// </summary>
	[JsonProperty("email")]
	[ElladexJsonPropertyName("email")]
	public string Email { get; set; }

	/// <summary>
	/// Имя для входа
	/// </summary>
	[JsonProperty("username")]
	[ElladexJsonPropertyName("username")]
	public string? Username { get; set; }

	/// <summary>
	/// Идентификатор учетной записи
	/// </summary>
	[JsonProperty("company_id")]
	[ElladexJsonPropertyName("company_id")]
	public string CompanyId { get; set; }

    /// <summary>
    /// Идентификатор сервиса компании
    /// </summary>
    [JsonProperty("company_uuid")]
    [ElladexJsonPropertyName("company_uuid")]
    public string? CompanyUuid { get; set; }

    /// <summary>
    /// Идентификатор системного пользователя
    /// </summary>
    [JsonProperty("system_user_id")]
	[ElladexJsonPropertyName("system_user_id")]
	public string? SystemUserId { get; set; } 
	
	/// <summary>
	/// Url изображения
	/// </summary>
	[JsonProperty("image_url")]
	[ElladexJsonPropertyName("image_url")]
	public string? ImageUrl { get; set; } 
	
	/// <summary>
	/// Рассчетная дата освобождения
	/// </summary>
	[JsonProperty("date_of_dismissal")]
	[ElladexJsonPropertyName("date_of_dismissal")]
	public DateTime? DateOfDismissal { get; set; }

	/// <summary>
	/// Заблокирован ли пользователь
	/// </summary>
	[JsonProperty("is_blocked")]
	[ElladexJsonPropertyName("is_blocked")]
	public bool IsBlocked { get; set; }

	/// <summary>
	/// Если пользователь типа Сотрудник
	/// </summary>
	[JsonProperty("employee_id")]
	[ElladexJsonPropertyName("employee_id")]
	public Guid? EmployeeId { get; set; }
}
