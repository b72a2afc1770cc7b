/*
 * Gives each service its own queue for an event type, with retries, an in-memory outbox and
 * optional quorum queues.
 */
using MassTransit;
using Microsoft.Extensions.Options;
using Elladex.Common.Config;

namespace Elladex.Common.Masstransit;

public abstract class BaseFanoutConsumerDefinition<TConsumer, TEvent> : ConsumerDefinition<TConsumer>
	where TConsumer : class, IConsumer<TEvent>
	where TEvent : class
{
	private readonly bool _useQuorumQueues;

	public BaseFanoutConsumerDefinition(IOptions<BusConfig> busOptions)
	{
		// The name is the entity name, a dot, then the service name, so replicas of one service
		// share one queue.
		EndpointName = $"{MasstransitExtension.GetEntityName<TEvent>()}.{busOptions.Value.ServiceName}";
		_useQuorumQueues = busOptions.Value.UseQuorumQueues;
	}

	protected override void ConfigureConsumer(IReceiveEndpointConfigurator endpointConfigurator,
		IConsumerConfigurator<TConsumer> consumerConfigurator, IRegistrationContext context)
	{
		// Three immediate retries run before the message faults.
		endpointConfigurator.UseMessageRetry(r => r.Immediate(3));
		endpointConfigurator.UseInMemoryOutbox(context);
		
		// Quorum queues apply only on RabbitMQ endpoints.
		if (_useQuorumQueues
		    && endpointConfigurator is IRabbitMqReceiveEndpointConfigurator rabbitMq)
		{
			rabbitMq.SetQuorumQueue();
		}
	}
}
