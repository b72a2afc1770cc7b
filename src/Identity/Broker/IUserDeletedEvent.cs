/*
 * Deletion notice on the user-deleted entity; the user id is a string, unlike the Guid employee
 * id.
 */
using System.Text.Json.Serialization;
using MassTransit;
using Newtonsoft.Json;

namespace Elladex.Common.Identity.Broker;

[EntityName("user-deleted")]
public interface IUserDeletedEvent: IBaseMessage
{
    [JsonProperty("user_id")]
    [JsonPropertyName("user_id")]

    string UserId { get; set; }

}
