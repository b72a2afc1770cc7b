/*
 * Carries the staff user a company is registered to, with that user's first and last name. It is
 * nested in the company response, and its JSON names are set for both Newtonsoft and
 * System.Text.Json.
 */
using MassTransit;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using Name = System.Text.Json.Serialization.JsonPropertyNameAttribute;

namespace Elladex.Common.Staff.Broker.RPC.Responses.Company;


/// <summary>
/// Gives the type a fixed message URN that does not depend on its namespace.
/// </summary>
[MessageUrn("company-integrator-response", true)]
public class CompanyIntegratorResponse
{
    /// <summary>
    /// Идентификатор пользователя в staff, на которого зарегистрирована компания
    /// </summary>
    [JsonProperty("integrator_user_id"), Name("integrator_user_id")]
    public Guid IntegratorUserId { get; set; }


    /// <summary>
    /// Имя
    /// </summary>
    [JsonProperty("first_name"), Name("first_name")]
    [Required]
    public string? FirstName { get; set; }


    /// <summary>
    /// Фамилия
    /// </summary>
    [JsonProperty("last_name"), Name("last_name")]
    [Required]
    public string? LastName { get; set; }
}
