/*
 * User batch on the fanout-sync-users entity; the users key and List type match sync-users, so
 * only the entity name differs.
 */
using System.Collections.Generic;
using MassTransit;
using Newtonsoft.Json;
using System.Text.Json.Serialization;
using Elladex.Common.Identity.Models;

namespace Elladex.Common.Identity.Broker;

[EntityName("fanout-sync-users")]
public interface ISyncUsersFanoutEvent : IBaseMessage
{
    [JsonProperty("users")]
    [JsonPropertyName("users")]
    List<SyncUserDto> Users { get; set; }
}
