using MassTransit;

namespace Elladex.Common.Masstransit;

public static class ConsumerExtensions
{
	/// <summary>
	/// Fanout exchange
	/// Сообщения обрабатывает каждый сервис, но по одному разу
	/// </summary>
	/// <typeparam name="TEvent">Класс события</typeparam>
	public static void ConfigureFanoutPublish<TEvent>(this IRabbitMqBusFactoryConfigurator cfg) where TEvent : class
	{
		cfg.Publish<TEvent>(x => x.ExchangeType = "fanout");
	}

	/// <summary>
	/// Direct exchange
	/// В сервис придет только одно сообщение (из нескольких реплик)
	/// т.к. все реплики сервиса потребляют из одной очереди
	/// </summary>
	public static void ConfigureDirectPublish<TEvent>(this IRabbitMqBusFactoryConfigurator cfg)
		where TEvent : class, IBaseMessage
	{
		// Routing key is the message's ServiceName, so a direct exchange delivers only to queues
		// bound with that key; all replicas of one service share that queue.
		cfg.Send<TEvent>(s =>
		{
			// EventId becomes the correlation id.
			s.UseCorrelationId(context => context.EventId);
			s.UseRoutingKeyFormatter(context => context.Message.ServiceName);
		});

		cfg.Publish<TEvent>(x => x.ExchangeType = "direct");
	}

	/// <summary>
	/// Same setup as ConfigureDirectPublish, but constrained to the BaseMessage class instead of
	/// the interface.
	/// </summary>
	public static void ConfigureDirectPublishV2<TEvent>(this IRabbitMqBusFactoryConfigurator cfg)
		where TEvent : BaseMessage
	{
		cfg.Send<TEvent>(s =>
		{
			s.UseCorrelationId(context => context.EventId);
			s.UseRoutingKeyFormatter(context => context.Message.ServiceName);
		});

		cfg.Publish<TEvent>(x => x.ExchangeType = "direct");
	}
}
