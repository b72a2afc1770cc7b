/*
 * Requests that a user be made a company administrator, identified by the user_id Guid. An absent
 * id deserializes to Guid.Empty because nothing marks it required.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;
using MassTransit;
using Newtonsoft.Json;

namespace Elladex.Common.Identity.Broker.RPC.Requests;

[SuppressMessage("ReSharper", "PropertyCanBeMadeInitOnly.Global")]
[SuppressMessage("ReSharper", "MemberCanBePrivate.Global")]

[ExcludeFromTopology]
[EntityName("set-company-admin")]
[MessageUrn("set-company-admin-request")]
public record SetCompanyAdminRequest : BaseRpcMessage
{
    [JsonProperty("user_id")]
    [JsonPropertyName("user_id")]
    public Guid UserId { get; set; }
}
