/*
 * Holds a region's code and name, nested in the company response; both may be null.
 */
using MassTransit;
using Newtonsoft.Json;
using Name = System.Text.Json.Serialization.JsonPropertyNameAttribute;

namespace Elladex.Common.Staff.Broker.RPC.Responses.Company;


/// <summary>
/// A fixed URN keeps the type's identity stable.
/// </summary>
[MessageUrn("region-response", true)]
public class RegionResponse
{
    /// <summary>
    /// Код
    /// </summary>
    [JsonProperty("code"), Name("code")]
    public string? Code { get; set; }


    /// <summary>
    /// Название региона
    /// </summary>
    [JsonProperty("name"), Name("name")]
    public string? Name { get; set; }
}
