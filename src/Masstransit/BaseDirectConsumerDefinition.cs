/*
 * Builds a per-service receive endpoint for one event type. The queue is named after the event's
 * entity name and the configured service name. On RabbitMQ it binds to the event's exchange as a
 * durable direct exchange, with the service name as routing key, so only messages routed to this
 * service arrive.
 */
using MassTransit;
using Microsoft.Extensions.Options;
using Elladex.Common.Config;

namespace Elladex.Common.Masstransit;


public abstract class BaseDirectConsumerDefinition<TConsumer, TEvent> : ConsumerDefinition<TConsumer>
    where TConsumer : class, IConsumer<TEvent>
    where TEvent : class
{
    private readonly string _serviceName;
    private readonly bool _useQuorumQueues;


    public BaseDirectConsumerDefinition(IOptions<BusConfig> busOptions)
    {
        _useQuorumQueues = busOptions.Value.UseQuorumQueues;
        _serviceName = busOptions.Value.ServiceName;

        // For entity name "a" and service "b", the endpoint is "a.b".
        EndpointName = $"{MasstransitExtension.GetEntityName<TEvent>()}.{_serviceName}";
    }

    protected override void ConfigureConsumer(IReceiveEndpointConfigurator endpointConfigurator, IConsumerConfigurator<TConsumer> consumerConfigurator, IRegistrationContext context)
    {
        // Turning off consume topology drops the default binding, so the direct binding below is
        // the only route into the queue.
        endpointConfigurator.ConfigureConsumeTopology = false;

        if (endpointConfigurator is IRabbitMqReceiveEndpointConfigurator r)
        {
            if (_useQuorumQueues)
                r.SetQuorumQueue();

            r.Bind<TEvent>(x =>
            {
                x.RoutingKey = _serviceName;
                x.ExchangeType = "direct";
                x.AutoDelete = false;
                x.Durable = true;
            });
        }
    }
}
