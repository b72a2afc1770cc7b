/*
 * Asks for a user to be dismissed by id. EntityName sets the broker entity name, and MessageUrn
 * sets the type identifier that consumers match on.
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
[EntityName("dismiss-user")]
[MessageUrn("dismiss-user-request")]
public record DismissUserRequest : BaseRpcMessage
{
    /// <summary>
    /// A missing user_id deserializes to Guid.Empty.
    /// </summary>
    [JsonProperty("user_id")]
    [JsonPropertyName("user_id")]
    public Guid UserId { get; set; }
}
