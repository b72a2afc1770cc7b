using System;
using System.Text.Json.Serialization;
using MassTransit;
using Newtonsoft.Json;

namespace Elladex.Common.Standard.Broker.Pesticides;

/// <summary>
/// The EntityName sets the broker exchange or topic name, and senders and consumers must agree on
/// it. Renaming it splits them.
/// </summary>
[EntityName("delete-pesticide")]
public record DeletePesticideEvent : BaseMessage
{
    /// <summary>
    /// This body is only the id. EventId, Timestamp and ServiceName are BaseMessage's, under its
    /// snake_case keys.
    /// </summary>
    [JsonProperty("pesticide_id")] [JsonPropertyName("pesticide_id")] public Guid PesticideId { get; init; }
}
