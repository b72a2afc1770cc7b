/*
 * Requests one pesticide ingredient by its Guid. The property is written and read under the key
 * pesticide_id, so both sides must use that key.
 */
using System;
using MassTransit;
using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace Elladex.Common.Standard.Rpc.Requests;

[ExcludeFromTopology]
[EntityName("get-pesticide-ingredient-by-id")]
[MessageUrn("get-pesticide-ingredient-by-id-request")]
public record GetPesticideIngredientByIdRequest: BaseRpcMessage
{
	[JsonProperty("pesticide_id")]
	[JsonPropertyName("pesticide_id")]
    public Guid PesticideIngredientId { get; set; }
}
