/*
 * Batch of users on the sync-users entity, held as a List under the users key for both
 * serializers.
 */
using System.Collections.Generic;
using MassTransit;
using Newtonsoft.Json;
using Elladex.Common.Identity.Models;
using System.Text.Json.Serialization;

namespace Elladex.Common.Identity.Broker;

[EntityName("sync-users")]
public interface ISyncUsersEvent : IBaseMessage
{
    [JsonProperty("users")]
    [JsonPropertyName("users")]
    List<SyncUserDto> Users { get; set; }
}
