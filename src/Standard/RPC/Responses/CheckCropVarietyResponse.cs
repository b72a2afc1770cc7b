/*
 * Carries one crop variety result as a MassTransit message identified by its URN rather than its
 * type name, serialized under crop_variety by both JSON libraries.
 */
using FluentResults;
using MassTransit;

namespace Elladex.Common.Standard.Rpc.Responses;

[MessageUrn("check-crop-variety-response", useDefaultPrefix: true)]
public record CheckCropVarietyResponse : BaseRpcResponse
{
    private CropVarietyResponse _cropVariety;

    [Newtonsoft.Json.JsonProperty("crop_variety")]
    [System.Text.Json.Serialization.JsonPropertyName("crop_variety")]
    public CropVarietyResponse CropVariety
    {
        get => _cropVariety;
        set => _cropVariety = value;
    }
}
