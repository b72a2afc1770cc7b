/*
 * Wraps a list of fertilizer check responses as one MassTransit message; the C# property is named
 * Fertilizer, but both serializers use the JSON key fertilizers.
 */
using System.Collections.Generic;
using FluentResults;
using MassTransit;

namespace Elladex.Common.Standard.Rpc.Responses;

[MessageUrn("check-fertilizers-response", useDefaultPrefix: true)]
public record CheckFertilizersResponse : BaseRpcResponse
{
    private List<CheckFertilizerResponse> _fertilizer;

    [Newtonsoft.Json.JsonProperty("fertilizers")]
    [System.Text.Json.Serialization.JsonPropertyName("fertilizers")]
    public List<CheckFertilizerResponse> Fertilizer
    {
        get => _fertilizer;
        set => _fertilizer = value;
    }
}
