/*
 * Builds an exchange address from the entity name, such as exchange:ClaimResponse.
 */
using System;

namespace Elladex.Common.Masstransit;

public static class RequestClientExtensions
{
	private const string exchange = "exchange:{0}";

	public static Uri GetClientRoute<TEvent>() where TEvent : class
	{
		return new Uri(string.Format(exchange, MasstransitExtension.GetEntityName<TEvent>()));
	}
}
