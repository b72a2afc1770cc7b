/*
 * Broker RPC request carrying only the id of the user to unblock, with a fixed message URN and
 * entity name, excluded from broker topology.
 */
using System;
using MassTransit;
using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace Elladex.Common.Identity.Broker.RPC.Requests
{
    [MessageUrn("unblock-user-request")]
    [EntityName("unblock-user")]
    [ExcludeFromTopology]
    public record UnBlockUserRequest : BaseRpcMessage
    {
        [JsonProperty("user_id")]
        [JsonPropertyName("user_id")]
        public Guid UserId { get; set; }
    }
}
