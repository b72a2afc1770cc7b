/*
 * Describes a company for staff sync: a set of string fields and one CompanyStatus, on top of the
 * inherited id and version fields.
 */
using System.Text.Json.Serialization;
using Newtonsoft.Json;

namespace Elladex.Common.Staff.Models;

/// <summary>
/// Deriving from BaseStaffDto puts id, erp_old_id, version and version_date beside these keys in
/// one flat JSON object, not in a nested one.
/// </summary>
public class SyncCompanyDto : BaseStaffDto
{
    /// <summary>
    /// Each string property defaults to null, so a key missing from the payload reads back as null
    /// rather than as an empty string.
    /// </summary>
    [JsonProperty("name")] [JsonPropertyName("name")] public string Name { get; set; }
    [JsonProperty("legal_form")] [JsonPropertyName("legal_form")] public string LegalForm { get; set; }
    [JsonProperty("inn")] [JsonPropertyName("inn")] public string Inn { get; set; }
    [JsonProperty("ogrn")] [JsonPropertyName("ogrn")] public string Ogrn { get; set; }
    [JsonProperty("kpp")] [JsonPropertyName("kpp")] public string Kpp { get; set; }
    [JsonProperty("okvd")] [JsonPropertyName("okvd")] public string Okvd { get; set; }
    [JsonProperty("rs")] [JsonPropertyName("rs")] public string Rs { get; set; }
    [JsonProperty("ks")] [JsonPropertyName("ks")] public string Ks { get; set; }
    [JsonProperty("bk")] [JsonPropertyName("bk")] public string Bk { get; set; }
    [JsonProperty("phone_1")] [JsonPropertyName("phone_1")] public string Phone1 { get; set; }
    [JsonProperty("phone_2")] [JsonPropertyName("phone_2")] public string Phone2 { get; set; }
    [JsonProperty("phone_3")] [JsonPropertyName("phone_3")] public string Phone3 { get; set; }
    [JsonProperty("fax")] [JsonPropertyName("fax")] public string Fax { get; set; }
    [JsonProperty("address")] [JsonPropertyName("address")] public string Address { get; set; }
    /// <summary>
    /// Status is the only property here that is not a string; its JSON form depends on how the
    /// serializer in use handles CompanyStatus.
    /// </summary>
    [JsonProperty("status")] [JsonPropertyName("status")] public CompanyStatus Status { get; set; }
    [JsonProperty("email")] [JsonPropertyName("email")] public string Email { get; set; }
    [JsonProperty("location")] [JsonPropertyName("location")] public string Location { get; set; }
    [JsonProperty("region_standard_code")] [JsonPropertyName("region_standard_code")] public string RegionStandardCode { get; set; }
    [JsonProperty("region_code")] [JsonPropertyName("region_code")] public string RegionCode { get; set; }
}
