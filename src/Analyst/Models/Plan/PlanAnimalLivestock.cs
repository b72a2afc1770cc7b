using System;
using Elladex.Common.Dairy.Plan;
using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace Elladex.Common.Analyst.Models.Plan
{
    /// <summary>
    /// Livestock counts for one animal status within one season, optionally tied to one storage.
    /// </summary>
    public record PlanAnimalLivestock
    {
        /// <summary>
        /// Внешний статус животного
        /// </summary>
        [JsonProperty("external_animal_status")]
        [JsonPropertyName("external_animal_status")]
        public AnimalStatus ExternalAnimalStatus { get; set; }

        /// <summary>
        /// Количество на начало года
        /// </summary>
        [JsonProperty("at_year_start")]
        [JsonPropertyName("at_year_start")]
        public int AtYearStart { get; set; }

        /// <summary>
        /// Количество на конец года
        /// </summary>
        [JsonProperty("at_year_end")]
        [JsonPropertyName("at_year_end")]
        public int AtYearEnd { get; set; }

        /// <summary>
        /// Идентификатор ячейки движения молока
        /// </summary>
        [JsonProperty("animal_storage_id")]
        [JsonPropertyName("animal_storage_id")]
        public Guid? AnimalStorageId { get; set; }

        /// <summary>
        /// Идентификатор сезона дойки
        /// </summary>
        [JsonProperty("season_id")]
        [JsonPropertyName("season_id")]
        public Guid SeasonId { get; set; }
    }
}
