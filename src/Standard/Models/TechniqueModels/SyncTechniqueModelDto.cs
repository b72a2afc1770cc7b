/*
 * Describes one technique model with power, fuel type and consumption figures, load capacity and a
 * type code, using the same snake_case keys under either JSON library.
 */
using System;
using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace Elladex.Common.Standard.Models.TechniqueModels;

public class SyncTechniqueModelDto
{
	[JsonProperty("id")]
	[JsonPropertyName("id")]
	public Guid Id { get; set; }

	[JsonProperty("name")]
	[JsonPropertyName("name")]
	public string Name { get; set; }

	[JsonProperty("power")]
	[JsonPropertyName("power")]
	public int Power { get; set; }


	/// <summary>
	/// FuelType and Type are raw integers. Every numeric member is non-nullable, so a missing key
	/// reads as 0 and cannot be told apart from a real zero.
	/// </summary>
	[JsonProperty("fuel_type")]
	[JsonPropertyName("fuel_type")]
	public int FuelType { get; set; }

	[JsonProperty("fuel_consumption")]
	[JsonPropertyName("fuel_consumption")]
	public decimal FuelConsumption { get; set; }

	[JsonProperty("fuel_consumption_per_distance")]
	[JsonPropertyName("fuel_consumption_per_distance")]
	public decimal FuelConsumptionPerDistance { get; set; }

	[JsonProperty("load_capacity")]
	[JsonPropertyName("load_capacity")]
	public decimal LoadCapacity { get; set; }

	[JsonProperty("type")]
	[JsonPropertyName("type")]
	public int Type { get; set; }
}
