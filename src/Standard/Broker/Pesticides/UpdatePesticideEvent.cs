/*
 * Broker message carrying one SyncPesticideDto under the pesticide key; UpdatePesticidesEvent
 * sends an array under a separate entity name.
 */
using System;
using System.Text.Json.Serialization;
using MassTransit;
using Newtonsoft.Json;
using Elladex.Common.Standard.Models.Pesticides;

namespace Elladex.Common.Standard.Broker.Pesticides;

[EntityName("update-pesticide")]
public record UpdatePesticideEvent : BaseMessage
{
    [JsonProperty("pesticide")] [JsonPropertyName("pesticide")] public SyncPesticideDto Pesticide { get; init; }
}
