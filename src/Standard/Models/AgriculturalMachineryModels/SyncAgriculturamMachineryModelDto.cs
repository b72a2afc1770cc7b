/*
 * Minimal id-and-name shape for an agricultural machinery model, read and written under the same
 * keys by both JSON libraries.
 */
using System;
using System.Text.Json.Serialization;
using Newtonsoft.Json;

namespace Elladex.Common.Standard.Models.AgriculturalMachineryModels;

public class SyncAgriculturamMachineryModelDto
{
    [JsonProperty("id")] [JsonPropertyName("id")] public Guid Id { get; set; }
    
    [JsonProperty("name")] [JsonPropertyName("name")] public string Name { get; set; }
}
