/*
 * Holds one crop sowing window for a region as separate day and month integers, keyed alike for
 * both JSON libraries.
 */
using System;
using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace Elladex.Common.Standard.Models.Crops;

public class SyncSowingDatesDto
{
	[JsonProperty("crop_id")]
	[JsonPropertyName("crop_id")]
	public Guid CropId { get; set; }

	[JsonProperty("external_id")]
	[JsonPropertyName("external_id")]
	public Guid ExternalId { get; set; }

	[JsonProperty("region")]
	[JsonPropertyName("region")]
	public int Region { get; set; }

	/// <summary>
	/// Day and month are independent ints with no range check, so a pair such as day 31 and month 2
	/// deserializes without error.
	/// </summary>
	[JsonProperty("start_day")]
	[JsonPropertyName("start_day")]
	public int StartDay { get; set; }

	[JsonProperty("start_month")]
	[JsonPropertyName("start_month")]
	public int StartMonth { get; set; }

	[JsonProperty("end_day")]
	[JsonPropertyName("end_day")]
	public int EndDay { get; set; }

	[JsonProperty("end_month")]
	[JsonPropertyName("end_month")]
	public int EndMonth { get; set; }
}
