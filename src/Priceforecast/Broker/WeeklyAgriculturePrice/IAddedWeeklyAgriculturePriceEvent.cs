/*
 * Notice carrying one string under added_weekly_prices; EntityName replaces the type-derived name,
 * so peers must use added-weekly-prices.
 */
using MassTransit;
using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace Elladex.Common.Priceforecast.Broker.WeeklyAgriculturePrice;

[EntityName("added-weekly-prices")]
public interface IAddedWeeklyAgriculturePriceEvent : IBaseMessage
{
    [JsonProperty("added_weekly_prices")]
    [JsonPropertyName("added_weekly_prices")]
    string AddedWeeklyPrices { get; set; }
}
