/*
 * Requests the users holding a role, named by a string under role_name. The key is not required,
 * so its absence leaves null despite the non-nullable declaration.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;
using MassTransit;
using Newtonsoft.Json;

namespace Elladex.Common.Identity.Broker.RPC.Requests;

[SuppressMessage("ReSharper", "PropertyCanBeMadeInitOnly.Global")]
[SuppressMessage("ReSharper", "MemberCanBePrivate.Global")]

[ExcludeFromTopology]
[EntityName("get-users-by-role")]
[MessageUrn("get-users-by-role-request")]
public record GetUsersByRoleRequest : BaseRpcMessage
{
    [JsonProperty("role_name")]
    [JsonPropertyName("role_name")]
    public string RoleName { get; set; } = default!;
}
