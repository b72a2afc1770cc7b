/*
 * Carries one fertilizer with its links, producer and base fertilizer, plus nested ingredient
 * entries and integer group codes, all under snake_case keys read by both JSON libraries. The
 * ingredients array is deserialized element by element into SyncFertilizerIngredientDto.
 */
using System;
using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace Elladex.Common.Standard.Models.Fertilizers;

public class SyncFertilizerDto
{
    [JsonProperty("fertilizer_id")]
    [JsonPropertyName("fertilizer_id")]
    public Guid FertilizerId { get; set; }

    [JsonProperty("name")]
    [JsonPropertyName("name")]
    public string Name { get; set; }

    [JsonProperty("info_link")]
    [JsonPropertyName("info_link")]
    public string InfoLink { get; set; }

    [JsonProperty("image_link")]
    [JsonPropertyName("image_link")]
    public string Imagelink { get; set; }

    [JsonProperty("instruction_link")]
    [JsonPropertyName("instruction_link")]
    public string InstructionLink { get; set; }

    [JsonProperty("description")]
    [JsonPropertyName("description")]
    public string Description { get; set; }

    [JsonProperty("producer")]
    [JsonPropertyName("producer")]
    public string Producer { get; set; }

    [JsonProperty("base_fertilizer_link")]
    [JsonPropertyName("base_fertilizer_link")]
    public string BaseFertilizerLink { get; set; }
    
    [JsonProperty("base_fertilizer_name")]
    [JsonPropertyName("base_fertilizer_name")]
    public string BaseFertilizerName { get; set; }

    /// <summary>
    /// There is no initializer, so this is null when the key is missing, unlike Groups.
    /// </summary>
    [JsonProperty("ingredients")]
    [JsonPropertyName("ingredients")]
    public SyncFertilizerIngredientDto[] Ingredients { get; set; }

    /// <summary>
    /// This starts as an empty array, so it stays non-null when the key is missing. Array.Empty
    /// returns one shared zero-length instance.
    /// </summary>
    [JsonProperty("groups")]
    [JsonPropertyName("groups")]
    public int[] Groups { get; set; } = Array.Empty<int>();
}
