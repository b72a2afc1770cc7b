/*
 * Single forage type on the sync-forage-type entity, with its payload under the forage_type key
 * for both Newtonsoft.Json and System.Text.Json.
 */
using MassTransit;
using Newtonsoft.Json;
using Elladex.Common.Dairy.Refbooks.Models.ForageType;
using System.Text.Json.Serialization;


namespace Elladex.Common.Dairy.Refbooks.Broker.ForageType
{
    [EntityName("sync-forage-type")]
    public interface ISyncForageTypeEvent : IBaseMessage
    {
        [JsonProperty("forage_type")]
        [JsonPropertyName("forage_type")]
        SyncForageTypeDto ForageType { get; set; }
    }
}
