/*
 * Single user sync on the sync-user entity, with its payload under the user key for both
 * serializers.
 */
using MassTransit;
using Newtonsoft.Json;
using Elladex.Common.Identity.Models;
using System.Text.Json.Serialization;

namespace Elladex.Common.Identity.Broker;

[EntityName("sync-user")]
public interface ISyncUserEvent: IBaseMessage
{
    [JsonProperty("user")]
    [JsonPropertyName("user")]
    SyncUserDto User { get; set; }
}
