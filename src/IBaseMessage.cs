/*
 * Envelope fields that every message interface here inherits: event id, timestamp and sending
 * service, keyed alike for both JSON serializers.
 */
using System;
using MassTransit;
using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace Elladex.Common;

/// <summary>
/// MassTransit skips this interface as a message type and in topology, so derived messages are not
/// also routed under it.
/// </summary>
[ExcludeFromImplementedTypes]
[ExcludeFromTopology]
public interface IBaseMessage
{
    [JsonProperty("event_id")]
    [JsonPropertyName("event_id")]
    Guid EventId { get; set; }

    [JsonProperty("timestamp")]
    [JsonPropertyName("timestamp")]
    DateTime Timestamp { get; set; }

    [JsonProperty("service_name")]
    [JsonPropertyName("service_name")]
    string ServiceName { get; set; }
}
