/*
 * Asks for a user's role to be deleted, keyed by user id. ExcludeFromTopology leaves this type out
 * of MassTransit's publish topology.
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
[EntityName("delete-user-role")]
[MessageUrn("delete-user-request")]
public record DeleteUserRoleRequest : BaseRpcMessage
{
    /// <summary>
    /// An absent user_id leaves Guid.Empty, because nothing marks it required.
    /// </summary>
    [JsonProperty("user_id")]
    [JsonPropertyName("user_id")]
    public Guid UserId { get; set; }
}
