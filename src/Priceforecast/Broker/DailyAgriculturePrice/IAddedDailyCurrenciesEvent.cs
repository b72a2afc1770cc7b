/*
 * Notice on the added-daily-currencies entity carrying a single string under
 * added_daily_currencies; the type imposes no format on its content.
 */
using MassTransit;
using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace Elladex.Common.Priceforecast.Broker.DailyAgriculturePrice;

[EntityName("added-daily-currencies")]
public interface IAddedDailyCurrenciesEvent : IBaseMessage
{
    [JsonProperty("added_daily_currencies")]
    [JsonPropertyName("added_daily_currencies")]
    string AddedDailyCurrencies { get; set; }
}
