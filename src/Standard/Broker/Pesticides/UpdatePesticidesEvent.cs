/*
 * Batch form of the pesticide update: an array of SyncPesticideDto under the pesticides key, sent
 * under its own entity name.
 */
using System;
using System.Text.Json.Serialization;
using MassTransit;
using Newtonsoft.Json;
using Elladex.Common.Standard.Models.Pesticides;

namespace Elladex.Common.Standard.Broker.Pesticides;

[EntityName("update-pesticides")]
public record UpdatePesticidesEvent: BaseMessage
{
    [JsonProperty("pesticides")] [JsonPropertyName("pesticides")] public SyncPesticideDto[] Pesticide { get; init; }
}
