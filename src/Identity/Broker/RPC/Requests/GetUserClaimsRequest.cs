/*
 * Requests the claims of one user, addressed by the user_id Guid. Both serializers map the same
 * key, and an absent key leaves Guid.Empty.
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
[EntityName("get-user-claims")]
[MessageUrn("get-user-claims-request")]
public record GetUserClaimsRequest : BaseRpcMessage
{
    [JsonProperty("user_id")]
    [JsonPropertyName("user_id")]
    public Guid UserId { get; set; }
}
