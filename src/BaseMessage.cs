/*
 * Base record for bus events. It carries an event id, a timestamp and an optional source service
 * name. Each is written under one snake_case key by both Newtonsoft.Json and System.Text.Json, and
 * is set only at initialization.
 */
using MassTransit;
using Newtonsoft.Json;
using System;
using System.Text.Json.Serialization;
using JsonIgnoreAttribute = Newtonsoft.Json.JsonIgnoreAttribute;

namespace Elladex.Common
{
    /// <summary>
    /// Kept out of MassTransit broker topology and implemented-type lists, so derived messages are
    /// not also routed under this base type.
    /// </summary>
    [ExcludeFromTopology]
    [ExcludeFromImplementedTypes]
    public record BaseMessage
    {
        public BaseMessage() { }

        [JsonProperty("event_id"), JsonPropertyName("event_id")]
        public Guid EventId { get; init; }

        [JsonProperty("timestamp"), JsonPropertyName("timestamp")]
        public DateTime Timestamp { get; init; }

        [JsonProperty("service_name"), JsonPropertyName("service_name")]
        public string? ServiceName { get; init; }
    }
}
