/*
 * Request record for the get-plan-livestock entity that names an animal storage and a season by
 * id, with each key set for both Newtonsoft.Json and System.Text.Json.
 */
using System;
using System.Linq.Expressions;
using FluentResults;
using MassTransit;
using Newtonsoft.Json;

namespace Elladex.Common.Analyst.Broker
{
    /// <summary>
    /// MassTransit leaves this type out of its publish topology.
    /// </summary>
    [ExcludeFromTopology]
    [EntityName("get-plan-livestock")]
    public record GetPlanLivestockRequest : BaseRpcMessage
    {
        [JsonProperty("animal_storage_id")]
        [System.Text.Json.Serialization.JsonPropertyName("animal_storage_id")]
        public Guid AnimalStorageId { get; set; }
        [JsonProperty("season_id")]
        [System.Text.Json.Serialization.JsonPropertyName("season_id")]
        public Guid SeasonId { get; set; }
    }
}
