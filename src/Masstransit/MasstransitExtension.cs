/*
 * Resolves a message type's broker name: the value of an inherited EntityName attribute if
 * present, else the class name without its namespace.
 */
using System.Linq;

namespace Elladex.Common.Masstransit;

public static class MasstransitExtension
{
	public static string GetEntityName<T>() where T : class
	{
		var messageAttribute = typeof(T).GetCustomAttributes(typeof(MassTransit.EntityNameAttribute), true)
			.FirstOrDefault() as MassTransit.EntityNameAttribute;

		if (messageAttribute != null)
		{
			return messageAttribute.EntityName;
		}

		return typeof(T).Name;
	}
}
