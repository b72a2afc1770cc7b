using MassTransit;
using Newtonsoft.Json;
using Elladex.Common.Staff.Broker.RPC.Responses.Company;
using System;
using Name = System.Text.Json.Serialization.JsonPropertyNameAttribute;

namespace Elladex.Common.Staff.Broker.RPC.Requests;


/// <summary>
/// Запрос на информацию о компании
/// </summary>
[ExcludeFromTopology]
[EntityName("get-company")]
[MessageUrn("get-company-request", true)]
public record GetCompanyRequest : BaseRpcMessage
{
    /// <summary>
    /// Идентификатор компании в staff
    /// </summary>
    [JsonProperty("company_id"), Name("company_id")]
    public Guid CompanyId { get; set; }
}
