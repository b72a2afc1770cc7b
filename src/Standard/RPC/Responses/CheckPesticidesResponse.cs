/*
 * Wraps a list of pesticide check responses as one MassTransit message; the C# property is named
 * Pesticide, but both serializers use the JSON key pesticides.
 */
using System.Collections.Generic;
using FluentResults;
using MassTransit;

namespace Elladex.Common.Standard.Rpc.Responses;

[MessageUrn("check-pesticides-response", useDefaultPrefix: true)]
public record CheckPesticidesResponse : BaseRpcResponse
{
    private List<CheckPesticideResponse> _pesticide;

    [Newtonsoft.Json.JsonProperty("pesticides")]
    [System.Text.Json.Serialization.JsonPropertyName("pesticides")]
    public List<CheckPesticideResponse> Pesticide
    {
        get => _pesticide;
        set => _pesticide = value;
    }
}
