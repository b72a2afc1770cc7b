/*
 * Carries one crop record under snake_case JSON keys. Each property is tagged for both
 * Newtonsoft.Json and System.Text.Json, so either serializer reads and writes the same names.
 * Nullable members stay null when their key is missing, while Guid and DateTime members fall back
 * to Guid.Empty and DateTime.MinValue.
 */
using System;
using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace Elladex.Common.Standard.Models.Crops;

public class SyncCropDto
{
    [JsonProperty("id")]
    [JsonPropertyName("id")]
    public Guid Id { get; set; }

    [JsonProperty("name")]
    [JsonPropertyName("name")]
    public string Name { get; set; }

    [JsonProperty("product_code")]
    [JsonPropertyName("product_code")]
    public string FedstatProductCode { get; set; }

    [JsonProperty("crop_code")]
    [JsonPropertyName("crop_code")]
    public string FedstatCropCode { get; set; }

    [JsonProperty("main_ticker_id")]
    [JsonPropertyName("main_ticker_id")]
    public Guid? MainTickerId { get; set; }

    /// <summary>
    /// This is null when the key is absent, and no check here ties it to MainTickerId.
    /// </summary>
    [JsonProperty("ticker_ids")]
    [JsonPropertyName("ticker_ids")]
    public Guid[] TickerIds { get; set; }

    [JsonProperty("bushel_weight")]
    [JsonPropertyName("bushel_weight")]
    public decimal? BushelWeight { get; set; }

    [JsonProperty("parent_id")]
    [JsonPropertyName("parent_id")]
    public Guid? ParentCropId { get; set; }

    [JsonProperty("version_date")]
    [JsonPropertyName("version_date")]
    public DateTime VersionDate { get; set; }

    [JsonProperty("version")]
    [JsonPropertyName("version")]
    public Guid Version { get; set; }
}
