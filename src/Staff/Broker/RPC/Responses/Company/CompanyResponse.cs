using MassTransit;
using Newtonsoft.Json;
using Elladex.Common.Staff.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Name = System.Text.Json.Serialization.JsonPropertyNameAttribute;

namespace Elladex.Common.Staff.Broker.RPC.Responses.Company;

/// <summary>
/// Полная информация о компании
/// </summary>
[MessageUrn("company-response", true)]
public record CompanyResponse : BaseRpcResponse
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
    public string? CompanyId { get; set; }


    /// <summary>
    /// Наименование компании
    /// </summary>
    [JsonProperty("name"), Name("name")]
    [Required]
    public string? Name { get; set; }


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


    /// <summary>
    /// ОГРН(ИП)
    /// </summary>
    [JsonProperty("ogrn"), Name("ogrn")]
    public string? Ogrn { get; set; }


    /// <summary>
    /// КПП
    /// </summary>
    [JsonProperty("kpp"), Name("kpp")]
    public string? Kpp { get; set; }


    /// <summary>
    /// Реквизит ОКВД
    /// </summary>
    [JsonProperty("okvd"), Name("okvd")]
    public string? Okvd { get; set; }


    /// <summary>
    /// Расчетный счет
    /// </summary>
    [JsonProperty("rs"), Name("rs")]
    public string? Rs { get; set; }


    /// <summary>
    /// Корреспондентский счет
    /// </summary>
    [JsonProperty("ks"), Name("ks")]
    public string? Ks { get; set; }


    /// <summary>
    /// БИК
    /// </summary>
    [JsonProperty("bk"), Name("bk")]
    public string? Bk { get; set; }


    /// <summary>
    /// Телефон №1
    /// </summary>
    [JsonProperty("phone_1"), Name("phone_1")]
    public string? Phone1 { get; set; }


    /// <summary>
    /// Телефон №2
    /// </summary>
    [JsonProperty("phone_2"), Name("phone_2")]
    public string? Phone2 { get; set; }


    /// <summary>
    /// Телефон №3
    /// </summary>
    [JsonProperty("phone_3"), Name("phone_3")]
    public string? Phone3 { get; set; }


    /// <summary>
    /// Факс
    /// </summary>
    [JsonProperty("fax"), Name("fax")]
    public string? Fax { get; set; }


    /// <summary>
    /// Фактический адрес
    /// </summary>
    [JsonProperty("address"), Name("address")]
    public string? Address { get; set; }


    /// <summary>
    /// Расположение
    /// </summary>
    [JsonProperty("location"), Name("location")]
    public string? Location { get; set; }

    /// <summary>
    /// Регион по ФС государственной статистики (ФЕДСТАТ)
    /// </summary>
    [JsonProperty("fedstat_region"), Name("fedstat_region")]
    public FedstatRegionResponse? FedstatRegion { get; set; }


    /// <summary>
    /// Регион по ГАР
    /// </summary>
    [JsonProperty("region"), Name("region")]
    public RegionResponse? Region { get; set; }


    /// <summary>
    /// Интегратор, кто зарегистрировал компанию в системе
    /// </summary>
    [JsonProperty("integrator"), Name("integrator")]
    public CompanyIntegratorResponse? Integrator { get; set; }


    /// <summary>
    /// E-Mail
    /// </summary>
    [JsonProperty("email"), Name("email")]
    public string? Email { get; set; }


    /// <summary>
    /// Статус компании
    /// </summary>
    [JsonProperty("status"), Name("status")]
    public CompanyStatus Status { get; set; }


    /// <summary>
    /// Пояснение к статусу
    /// </summary>
    [JsonProperty("status_desc"), Name("status_desc")]
    public string? StatusDescription { get; set; }


    /// <summary>
    /// Родительская компания
    /// </summary>
    [JsonProperty("parent_company"), Name("parent_company")]
    public CompanyLinkResponse? ParentCompany { get; set; }


    /// <summary>
    /// Дочерные компании (содержит краткую информацию о компаниях), линкованные данной компанией
    /// </summary>
    [JsonProperty("child_companies"), Name("child_companies")]
    public IEnumerable<CompanyLinkResponse> ChildCompanies { get; set; } = Enumerable.Empty<CompanyLinkResponse>();
}
