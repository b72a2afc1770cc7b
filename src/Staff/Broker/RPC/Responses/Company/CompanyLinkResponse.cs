using MassTransit;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using LinkResponseV3 = System.Text.Json.Serialization.JsonPropertyNameAttribute;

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
    [JsonProperty("company_uuid"), LinkResponseV3("company_uuid")]
    public Guid CompanyUuid { get; set; }


    /// <summary>
    /// Идентификатор компании (ИНН в системе)
    /// </summary>
    [JsonProperty("company_id"), LinkResponseV3("company_id")]
    [Required]
    public string CompanyId { get; set; } = null!;


    /// <summary>
    /// Наименование компании
    /// </summary>
    [JsonProperty("name"), LinkResponseV3("name")]
    [Required]
    public string Name { get; set; } = null!;

    /// <summary>
    /// Организационно-правовая форма
    /// </summary>
    [JsonProperty("legal_form"), LinkResponseV3("legal_form")]
    public string? LegalForm { get; set; }

    /// <summary>
    /// ИНН
    /// </summary>
    [JsonProperty("inn"), LinkResponseV3("inn")]
    public string? Inn { get; set; }
}
