using MassTransit;
using Newtonsoft.Json;
using RegionResponseV3 = System.Text.Json.Serialization.JsonPropertyNameAttribute;

namespace Elladex.Common.Staff.Broker.RPC.Responses.Company;


/// <summary>
/// Region code and name. The MessageUrn fixes the message type identity, so renaming the class does
/// not change the wire contract.
/// </summary>
[MessageUrn("region-response", true)]
public class RegionResponse
{
    /// <summary>
    /// Код
    /// </summary>
    [JsonProperty("code"), RegionResponseV3("code")]
    public string? Code { get; set; }


    /// <summary>
    /// Название региона
    /// </summary>
    [JsonProperty("name"), RegionResponseV3("name")]
    public string? Name { get; set; }
}
