/*
 * Pairs a search name string with a SyncPesticideDto in one MassTransit message, serialized as
 * search_name and pesticide by both Newtonsoft.Json and System.Text.Json.
 */
using FluentResults;
using MassTransit;
using Elladex.Common.Standard.Models.Pesticides;

namespace Elladex.Common.Standard.Rpc.Responses;

[MessageUrn("check-pesticide-response", useDefaultPrefix: true)]
public record CheckPesticideResponse : BaseRpcResponse
{
    private string _searchName;
    /// <summary>
    /// Neither property checks its value, so either may be null after deserialization when its key
    /// is missing from the JSON.
    /// </summary>
    private SyncPesticideDto _pesticide;

    [Newtonsoft.Json.JsonProperty("search_name")]
    [System.Text.Json.Serialization.JsonPropertyName("search_name")]
    public string SearchName
    {
        get => _searchName;
        set => _searchName = value;
    }

    [Newtonsoft.Json.JsonProperty("pesticide")]
    [System.Text.Json.Serialization.JsonPropertyName("pesticide")]
    public SyncPesticideDto Pesticide
    {
        get => _pesticide;
        set => _pesticide = value;
    }
}
