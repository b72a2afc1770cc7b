/*
 * Batch request for several users at once, passing their ids as a users_ids JSON array.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;
using MassTransit;
using Newtonsoft.Json;

namespace Elladex.Common.Identity.Broker.RPC.Requests;

[SuppressMessage("ReSharper", "PropertyCanBeMadeInitOnly.Global")]
[SuppressMessage("ReSharper", "MemberCanBePrivate.Global")]

[ExcludeFromTopology]
[EntityName("get-by-users-ids")]
[MessageUrn("get-by-users-ids-request")]
public record GetUsersByIdsRequest : BaseRpcMessage
{
    /// <summary>
    /// This is not marked required, so a missing array leaves null rather than an empty list. The
    /// record passes duplicate ids through as sent.
    /// </summary>
    [JsonProperty("users_ids")]
    [JsonPropertyName("users_ids")]
    public IEnumerable<Guid> UsersIds { get; set; } = default!;
}
