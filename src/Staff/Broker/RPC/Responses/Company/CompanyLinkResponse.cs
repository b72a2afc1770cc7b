using MassTransit;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using Name = System.Text.Json.Serialization.JsonPropertyNameAttribute;

namespace Elladex.Common.Staff.Broker.RPC.Responses.Company;


/// <summary>
/// Краткая информация о компании
/// </summary>
[MessageUrn("company-link-response", true)]
public class CompanyLinkResponse
{
    /// <summary>
    /// Идентификатор компании в staff
    /// </summary>
    [JsonProperty("company_uuid"), Name("company_uuid")]
    public Guid CompanyUuid { get; set; }


    /// <summary>
    /// Идентификатор компании (ИНН в системе)
    /// </summary>
    [JsonProperty("company_id"), Name("company_id")]
    [Required]
    public string CompanyId { get; set; } = null!;


    /// <summary>
    /// Наименование компании
    /// </summary>
    [JsonProperty("name"), Name("name")]
    [Required]
    public string Name { get; set; } = null!;

    /// <summary>
    /// Организационно-правовая форма
    /// </summary>
    [JsonProperty("legal_form"), Name("legal_form")]
    public string? LegalForm { get; set; }

    /// <summary>
    /// ИНН
    /// </summary>
    [JsonProperty("inn"), Name("inn")]
    public string? Inn { get; set; }
}
