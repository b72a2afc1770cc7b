/*
 * Identifies one season by id and year, together with a Guid version and its timestamp, under
 * matching keys for both JSON libraries.
 */
using System;
using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace Elladex.Common.Standard.Models.Seasons;

public class SyncSeasonDto
{
	[JsonProperty("id")]
	[JsonPropertyName("id")]
	public Guid Id { get; set; }

	[JsonProperty("version")]
	[JsonPropertyName("version")]
	public Guid Version { get; set; }

	[JsonProperty("version_date")]
	[JsonPropertyName("version_date")]
	public DateTime VersionDate { get; set; }

	[JsonProperty("year")]
	[JsonPropertyName("year")]
	public int Year { get; set; }
}
