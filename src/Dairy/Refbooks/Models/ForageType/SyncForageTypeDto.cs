/*
 * Describes a forage type with its version Guid, version date, name and company id. Every property
 * carries a Newtonsoft.Json attribute and a System.Text.Json attribute with the same snake_case
 * name, so both serializers read and write identical keys.
 */
using System;
using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace Elladex.Common.Dairy.Refbooks.Models.ForageType
{
    public class SyncForageTypeDto
    {
        [JsonProperty("forage_type_id")]
        [JsonPropertyName("forage_type_id")]
        public Guid ForageTypeId { get; set; }

        /// <summary>
        /// Nullable, so a forage type may have no linked product.
        /// </summary>
        [JsonProperty("product_id")]
        [JsonPropertyName("product_id")]
        public Guid? ProductId { get; set; }

        [JsonProperty("version")]
        [JsonPropertyName("version")]
        public Guid Version { get; set; }

        [JsonProperty("version_date")]
        [JsonPropertyName("version_date")]
        public DateTime VersionDate { get; set; }

        [JsonProperty("name")]
        [JsonPropertyName("name")]
        public string Name { get; set; }

        [JsonProperty("company_uuid")]
        [JsonPropertyName("company_uuid")]
        public string CompanyUuid { get; set; }
    }
}
