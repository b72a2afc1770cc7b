/*
 * Update message on the update-fertilizer entity, carrying the fertilizer DTO under the fertilizer
 * key for both serializers.
 */
using System.Text.Json.Serialization;
using MassTransit;
using Newtonsoft.Json;
using Elladex.Common.Standard.Models.Fertilizers;

namespace Elladex.Common.Standard.Broker.Fertilizers;

[EntityName("update-fertilizer")]
public interface IUpdateFertilizerEvent: IBaseMessage
{
    [JsonProperty("fertilizer")]
    [JsonPropertyName("fertilizer")]
    SyncFertilizerDto Fertilizer { get; set; }
}
