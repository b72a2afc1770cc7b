/*
 * Carries the data for a create-user call over MassTransit. Newtonsoft and System.Text.Json
 * attributes map each property to the same snake-case key, so either serializer reads and writes
 * identical JSON.
 */
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;
using MassTransit;
using Newtonsoft.Json;

namespace Elladex.Common.Identity.Broker.RPC.Requests;

[SuppressMessage("ReSharper", "PropertyCanBeMadeInitOnly.Global")]
[SuppressMessage("ReSharper", "MemberCanBePrivate.Global")]

[ExcludeFromTopology]
[EntityName("create-user")]
[MessageUrn("create-user-request")]
public record CreateUserRequest : BaseRpcMessage
{
    /// <summary>
    /// EmailAddress is a DataAnnotations check and the serializers do not apply it. The
    /// JsonRequired pair makes either serializer reject a payload that lacks the key.
    /// </summary>
    [JsonProperty("email")]
    [JsonPropertyName("email")]
    [EmailAddress]
    [Newtonsoft.Json.JsonRequired]
    [System.Text.Json.Serialization.JsonRequired]
    public string Email { get; set; } = default!;

    [JsonProperty("password")]
    [JsonPropertyName("password")]
    [Newtonsoft.Json.JsonRequired]
    [System.Text.Json.Serialization.JsonRequired]
    public string Password { get; set; } = default!;

    [JsonProperty("firstname")]
    [JsonPropertyName("firstname")]
    [Newtonsoft.Json.JsonRequired]
    [System.Text.Json.Serialization.JsonRequired]
    public string Firstname { get; set; } = default!;

    [JsonProperty("surname")]
    [JsonPropertyName("surname")]
    [Newtonsoft.Json.JsonRequired]
    [System.Text.Json.Serialization.JsonRequired]
    public string Surname { get; set; } = default!;

    [JsonProperty("middlename")]
    [JsonPropertyName("middlename")]
    public string? Middlename { get; set; }

    /// <summary>
    /// Unlike the four fields above, neither company field is marked required. A payload without
    /// them leaves null in these non-nullable strings.
    /// </summary>
    [JsonProperty("company_id")]
    [JsonPropertyName("company_id")]
    public string CompanyId { get; set; } = default!;

    [JsonProperty("company_uuid")]
    [JsonPropertyName("company_uuid")]
    public string CompanyUuid { get; set; } = default!;
}
