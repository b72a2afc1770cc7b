using MassTransit;
using Newtonsoft.Json;
using Name = System.Text.Json.Serialization.JsonPropertyNameAttribute;

namespace Elladex.Common.Staff.Broker.RPC.Responses.Company;


/// <summary>
/// Регион ФС государственной статистики (ФЕДСТАТ)
/// </summary>
[MessageUrn("fedstat-region-response", true)]
public class FedstatRegionResponse
{
    /// <summary>
    /// Код
    /// </summary>
    [JsonProperty("code"), Name("code")]
    public string? Code { get; set; }


    /// <summary>
    /// Название
    /// </summary>
    [JsonProperty("name"), Name("name")]
    public string? Name { get; set; }
}
