/*
 * Looks up a user by email address over the broker. The field is not marked required, so a missing
 * key leaves null.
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
[EntityName("get-by-email")]
[MessageUrn("get-by-email-request")]
public record GetByEmailRequest : BaseRpcMessage
{
    /// <summary>
    /// EmailAddress takes effect only where DataAnnotations validation is run.
    /// </summary>
    [JsonProperty("email")]
    [JsonPropertyName("email")]
    [EmailAddress]
    public string Email { get; set; } = default!;
}
