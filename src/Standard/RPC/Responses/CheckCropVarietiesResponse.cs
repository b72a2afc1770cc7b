/*
 * Wraps a list of crop variety check responses as one MassTransit message whose URN takes the
 * default prefix, and both Newtonsoft.Json and System.Text.Json read and write the list under the
 * crop_varieties key.
 */
using System.Collections.Generic;
using FluentResults;
using MassTransit;

namespace Elladex.Common.Standard.Rpc.Responses;

[MessageUrn("check-crop-varieties-response", useDefaultPrefix: true)]
public record CheckCropVarietiesResponse : BaseRpcResponse
{
    private List<CheckCropVarietyResponse> _cropVarieties;

    [Newtonsoft.Json.JsonProperty("crop_varieties")]
    [System.Text.Json.Serialization.JsonPropertyName("crop_varieties")]
    public List<CheckCropVarietyResponse> CropVarieties
    {
        get => _cropVarieties;
        set => _cropVarieties = value;
    }
}
