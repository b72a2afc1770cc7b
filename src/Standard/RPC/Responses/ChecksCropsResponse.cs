/*
 * Wraps a list of crop check responses as one MassTransit message under the crops JSON key; the
 * setter stores the caller's list itself, not a copy.
 */
using System.Collections.Generic;
using FluentResults;
using MassTransit;
using Elladex.Common.Standard.Models.Crops;

namespace Elladex.Common.Standard.Rpc.Responses;

[MessageUrn("check-crops-response", useDefaultPrefix: true)]
public record ChecksCropsResponse : BaseRpcResponse
{
    private List<CheckCropResponse> _crops;

    [Newtonsoft.Json.JsonProperty("crops")]
    [System.Text.Json.Serialization.JsonPropertyName("crops")]
    public List<CheckCropResponse> Crops
    {
        get => _crops;
        set => _crops = value;
    }
}
