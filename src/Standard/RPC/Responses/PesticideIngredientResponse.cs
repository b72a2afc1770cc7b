/*
 * RPC response describing one pesticide active ingredient, identified by an external Guid; of its
 * text fields only the formula is declared non-nullable.
 */
using System;
using System.Text.Json.Serialization;
using MassTransit;
using Newtonsoft.Json;

namespace Elladex.Common.Standard.Rpc.Responses;

[MessageUrn("pesticide-ingredient-response")]
public record PesticideIngredientResponse : BaseRpcResponse
{
    [JsonProperty("external_id"), JsonPropertyName("external_id")]
    public Guid ExternalId { get; set; }
    [JsonProperty("name"), JsonPropertyName("name")]
    public string? Name { get; set; }
    [JsonProperty("description"), JsonPropertyName("description")]
    public string? Description { get; set; }
    [JsonProperty("formula"), JsonPropertyName("formula")]
    public string Formula { get; set; }
    /// <summary>
    /// The wire name "effects_duration" carries no unit, but the property name says months; as a
    /// nullable decimal it allows fractional months or no value.
    /// </summary>
    [JsonProperty("effects_duration"), JsonPropertyName("effects_duration")]
    public decimal? EffectsDurationMonths { get; set; }
    [JsonProperty("info_link"), JsonPropertyName("info_link")]
    public string? InfoLink { get; set; }
}
