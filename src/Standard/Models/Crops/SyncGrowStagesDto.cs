/*
 * Describes one growth stage linked to a crop through CropId, with the same wire keys under either
 * JSON library.
 */
using System;
using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace Elladex.Common.Standard.Models.Crops;

public class SyncGrowStagesDto
{
	[JsonProperty("crop_id")]
	[JsonPropertyName("crop_id")]
	public Guid CropId { get; set; }

	[JsonProperty("external_id")]
	[JsonPropertyName("external_id")]
	public Guid ExternalId { get; set; }

	[JsonProperty("name")]
	[JsonPropertyName("name")]
	public string Name { get; set; }

	[JsonProperty("description")]
	[JsonPropertyName("description")]
	public string Description { get; set; }

	/// <summary>
	/// This is a plain int with no ordering or uniqueness enforced here, and a missing key yields
	/// 0.
	/// </summary>
	[JsonProperty("serial_number")]
	[JsonPropertyName("serial_number")]
	public int SerialNumber { get; set; }

	[JsonProperty("image_link")]
	[JsonPropertyName("image_link")]
	public string ImageLink { get; set; }

	/// <summary>
	/// This is a raw integer, so a missing key and an explicit 0 deserialize the same way.
	/// </summary>
	[JsonProperty("active_temperature_condition")]
	[JsonPropertyName("active_temperature_condition")]
	public int ActiveTemperatureCondition { get; set; }
}
