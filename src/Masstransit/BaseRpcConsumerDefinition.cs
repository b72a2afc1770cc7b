/*
 * Binds an RPC consumer to a single queue named after the request's entity name, so all replicas
 * read one queue, with optional quorum queues.
 */
using MassTransit;
using Microsoft.Extensions.Options;
using Elladex.Common.Config;

namespace Elladex.Common.Masstransit;

public abstract class BaseRpcConsumerDefinition<TConsumer, TEvent> : ConsumerDefinition<TConsumer>
	where TConsumer : class, IConsumer<TEvent>
	where TEvent : class
{
	private readonly bool _useQuorumQueues;

	public BaseRpcConsumerDefinition(IOptions<BusConfig> busOptions)
	{
		_useQuorumQueues = busOptions.Value.UseQuorumQueues;
		// This matches the exchange address built by GetClientRoute, so requests sent there reach
		// this queue.
		EndpointName = MasstransitExtension.GetEntityName<TEvent>();
	}

	protected override void ConfigureConsumer(IReceiveEndpointConfigurator endpointConfigurator,
		IConsumerConfigurator<TConsumer> consumerConfigurator, IRegistrationContext context)
	{
		endpointConfigurator.ConfigureConsumeTopology = true;
		
		if (endpointConfigurator is IRabbitMqReceiveEndpointConfigurator rabbitMq
		    && _useQuorumQueues)
		{
			rabbitMq.SetQuorumQueue();
		}
	}
}
