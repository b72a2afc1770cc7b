/*
 * Pairs a search name string with a SyncFertilizerDto in one MassTransit message, serialized as
 * search_name and fertilizer by both Newtonsoft.Json and System.Text.Json.
 */
using FluentResults;
using MassTransit;
using Elladex.Common.Standard.Models.Fertilizers;

namespace Elladex.Common.Standard.Rpc.Responses;

[MessageUrn("check-fertilizer-response", useDefaultPrefix: true)]
public record CheckFertilizerResponse : BaseRpcResponse
{
    private string _searchName;
    /// <summary>
    /// Neither property checks its value, so either may be null after deserialization when its key
    /// is missing from the JSON.
    /// </summary>
    private SyncFertilizerDto _fertilizer;

    [Newtonsoft.Json.JsonProperty("search_name")]
    [System.Text.Json.Serialization.JsonPropertyName("search_name")]
    public string SearchName
    {
        get => _searchName;
        set => _searchName = value;
    }

    [Newtonsoft.Json.JsonProperty("fertilizer")]
    [System.Text.Json.Serialization.JsonPropertyName("fertilizer")]
    public SyncFertilizerDto Fertilizer
    {
        get => _fertilizer;
        set => _fertilizer = value;
    }
}
