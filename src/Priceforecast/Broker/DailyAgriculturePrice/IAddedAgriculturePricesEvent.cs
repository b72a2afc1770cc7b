/*
 * Notice on the added-agriculture-prices entity whose whole payload is one string under
 * added_agriculture_prices; any structure in it must be parsed by the reader.
 */
using MassTransit;
using Newtonsoft.Json;
using System.Text.Json.Serialization;


namespace Elladex.Common.Priceforecast.Broker.DailyAgriculturePrice;

[EntityName("added-agriculture-prices")]
public interface IAddedAgriculturePricesEvent : IBaseMessage
{
    [JsonProperty("added_agriculture_prices")]
    [JsonPropertyName("added_agriculture_prices")]
    string AddedAgriculturePrices { get; set; }
}
