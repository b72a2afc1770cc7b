/*
 * Broker RPC request naming a user and the role to set. MassTransit attributes fix its message URN
 * and entity name and exclude it from broker topology. Both JSON libraries use snake_case keys.
 */
using System;
using MassTransit;
using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace Elladex.Common.Identity.Broker.RPC.Requests
{
    [MessageUrn("set-user-role-request")]
    [EntityName("set-user-role")]
    [ExcludeFromTopology]
    public record SetUserRoleRequest : BaseRpcMessage
    {
        [JsonProperty("user_id")]
        [JsonPropertyName("user_id")]
        public Guid UserId { get; set; }

        [JsonProperty("role")]
        [JsonPropertyName("role")]
        public string Role { get; set; }
    }
}
