/*
 * Single company sync on the sync-company entity, with its payload under the company key for both
 * serializers.
 */
using MassTransit;
using Newtonsoft.Json;
using System.Text.Json.Serialization;
using Elladex.Common.Staff.Models;

namespace Elladex.Common.Staff.Broker.Companies;

[EntityName("sync-company")]
public interface ISyncCompanyEvent : IBaseMessage
{
    [JsonProperty("company")]
    [JsonPropertyName("company")]
    SyncCompanyDto Company { get; set; }
}
