/*
 * Base record for RPC requests taken by BaseRpcService. It has the same three snake_case fields as
 * BaseMessage, but they can be set after construction.
 */
using MassTransit;
using Newtonsoft.Json;
using System;
using System.Text.Json.Serialization;
using JsonIgnoreAttribute = Newtonsoft.Json.JsonIgnoreAttribute;

namespace Elladex.Common
{
    /// <summary>
    /// A fixed URN replaces the one MassTransit builds from namespace and type name. The record is
    /// still left out of topology and implemented-type lists.
    /// </summary>
    [ExcludeFromTopology]
    [ExcludeFromImplementedTypes]
    [MessageUrn("base-rpc-message")]
    public record BaseRpcMessage : IBaseMessage
    {
        public BaseRpcMessage() { }

        [JsonProperty("event_id"), JsonPropertyName("event_id")]
        public Guid EventId { get; set; }

        [JsonProperty("timestamp"), JsonPropertyName("timestamp")]
        public DateTime Timestamp { get; set; }

        [JsonProperty("service_name"), JsonPropertyName("service_name")]
        public String? ServiceName { get; set; }
    }
}
