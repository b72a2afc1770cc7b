/*
 * Broker RPC request that carries the password, birth date, contacts, full name and company link
 * needed to upgrade the employee identified by EmployeeId to a user. Like the other requests, it
 * has a fixed MassTransit URN and entity name, is excluded from broker topology, and serializes
 * under the same snake_case keys in both JSON libraries.
 */
using System;
using MassTransit;
using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace Elladex.Common.Identity.Broker.RPC.Requests
{
    [MessageUrn("upgrade-to-user-request")]
    [EntityName("upgrade-to-user")]
    [ExcludeFromTopology]
    public record UpgradeEmployeeToUserRequest : BaseRpcMessage
    {
        [JsonProperty("password")]
        [JsonPropertyName("password")]
        public string Password { get; set; }

        [JsonProperty("birth_day")]
        [JsonPropertyName("birth_day")]
        public DateTime BirthDay { get; set; }

        [JsonProperty("email")]
        [JsonPropertyName("email")]
        public string Email { get; set; }

        [JsonProperty("phone")]
        [JsonPropertyName("phone")]
        public string Phone { get; set; }

        [JsonProperty("firstname")]
        [JsonPropertyName("firstname")]
        public string Firstname { get; set; }

        [JsonProperty("surname")]
        [JsonPropertyName("surname")]
        public string Surname { get; set; }

        [JsonProperty("middlename")]
        [JsonPropertyName("middlename")]
        public string Middlename { get; set; }

        /// <summary>
        /// Nullable, so the request may name no company.
        /// </summary>
        [JsonProperty("company_id")]
        [JsonPropertyName("company_id")]
        public Guid? CompanyId { get; set; }

        /// <summary>
        /// Null unless a dismissal date is supplied; a value-type DateTime could not express its
        /// absence.
        /// </summary>
        [JsonProperty("date_of_dismissal")]
        [JsonPropertyName("date_of_dismissal")]
        public DateTime? DateOfDismissal { get; set; }

        [JsonProperty("employee_id")]
        [JsonPropertyName("employee_id")]
        public Guid EmployeeId { get; set; }
    }
}
