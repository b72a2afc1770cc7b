/*
 * Starts isolated MassTransit services against a RabbitMQ broker on localhost and inspects what
 * they receive and log. StartAsync builds a container from an in-memory "Bus" section and
 * registers one LogSink and one Recorder per service. It then lets the caller add consumers and
 * publish settings, and starts the bus; DisposeAsync stops the bus and disposes the container.
 * Recording consumers push each delivery into the Recorder and throw when its Throws predicate
 * matches, and tests poll the Recorder or LogSink through Eventually. Broker opens its own
 * connection on each call to query, delete or probe queues directly, and the assembly attribute
 * runs tests one at a time.
 */
using System.Collections.Concurrent;
using System.Text;
using Elladex.Common.Config;
using Elladex.Common.Masstransit;
using MassTransit;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using RabbitMQ.Client;
using RabbitMQ.Client.Exceptions;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Elladex.Common.Tests;

/// <summary>
/// One service of the back end on the local RabbitMQ: its own container and bus, wired the way a
/// service wires the library (BusConfig from a "Bus" section, IOptions&lt;BusConfig&gt;, AddConsumer
/// with the library's definitions, the Configure*Publish helpers, ConfigureEndpoints).
/// </summary>
public sealed class TestService : IAsyncDisposable
{
    /// <summary>Tags this test run's service names, so runs never share a queue.</summary>
    public static readonly string Run = Guid.NewGuid().ToString("N")[..8];

    /// <summary>
    /// The container owns the bus, recorder and log sink; the properties below resolve from it on
    /// each access, and because Recorder and LogSink are singletons each access returns the same
    /// instance.
    /// </summary>
    public ServiceProvider Provider { get; }
    public IBus Bus => Provider.GetRequiredService<IBus>();
    public Recorder Recorder => Provider.GetRequiredService<Recorder>();
    public LogSink Logs => Provider.GetRequiredService<LogSink>();

    private TestService(ServiceProvider provider) => Provider = provider;

    /// <summary>
    /// Prefixes each key with "Bus:" and returns that section, so ["Port"]="5672" is stored as
    /// "Bus:Port" and reads back as Port inside the section handed to BusConfig.
    /// </summary>
    public static IConfigurationSection Section(Dictionary<string, string?> values) =>
        new ConfigurationBuilder().AddInMemoryCollection(values.ToDictionary(p => "Bus:" + p.Key, p => p.Value)).Build().GetSection("Bus");

    public static async Task<TestService> StartAsync(string serviceName, Action<IBusRegistrationConfigurator> consumers,
        Action<IRabbitMqBusFactoryConfigurator>? publish = null, bool quorum = false)
    {
        // The same config is read directly for the host settings below and registered as
        // IOptions<BusConfig> for the consumer definitions; quorum arrives as "True" or "False"
        // from bool.ToString.
        var config = new BusConfig(Section(new()
        {
            ["UseQuorumQueues"] = quorum.ToString(), ["ServiceName"] = serviceName,
            ["Host"] = "localhost", ["Port"] = "5672", ["Username"] = "guest", ["Password"] = "guest",
        }));
        var services = new ServiceCollection();
        var logs = new LogSink();
        services.AddLogging(b => b.AddProvider(logs)).AddSingleton(logs).AddSingleton<Recorder>();
        services.AddSingleton(Options.Create(config));
        services.AddMassTransit(x =>
        {
            // The caller registers consumers first, so ConfigureEndpoints below can build a
            // receive endpoint for each of them from its definition.
            consumers(x);
            x.UsingRabbitMq((context, cfg) =>
            {
                cfg.Host(config.Host, config.Port, "/", h =>
                {
                    h.Username(config.Username);
                    h.Password(config.Password);
                });
                // One message at a time: what a queue did not get shows once a later message arrives.
                cfg.PrefetchCount = 1;
                // Caller publish settings are applied before ConfigureEndpoints runs.
                publish?.Invoke(cfg);
                cfg.ConfigureEndpoints(context);
            });
        });
        var provider = services.BuildServiceProvider();
        // Startup is abandoned after 30 seconds through this token, and StartAsync then throws
        // instead of returning a service.
        using var start = new CancellationTokenSource(TimeSpan.FromSeconds(30));
        await provider.GetRequiredService<IBusControl>().StartAsync(start.Token);
        return new TestService(provider);
    }

    public async ValueTask DisposeAsync()
    {
        // The bus is stopped before the container is disposed, so consumers finish while the
        // services they resolve still exist.
        await Provider.GetRequiredService<IBusControl>().StopAsync(TimeSpan.FromSeconds(10));
        await Provider.DisposeAsync();
    }

    /// <summary>A bounded wait: polls until the condition holds, fails after the deadline.</summary>
    public static async Task Eventually(Func<bool> condition, string what, int seconds = 20)
    {
        // The condition is checked before the deadline, so it passes if it holds on the last poll;
        // with the default 20 seconds and 50 ms delays that is roughly 400 polls.
        var deadline = DateTime.UtcNow.AddSeconds(seconds);
        while (!condition())
        {
            if (DateTime.UtcNow > deadline)
                throw new TimeoutException($"Waited {seconds}s for: {what}");
            await Task.Delay(50);
        }
    }
}

/// <summary>What a service's consumers got: the message, its correlation id and its raw body.</summary>
public sealed class Recorder
{
    /// <summary>
    /// Consumers enqueue from bus threads while tests read, hence the concurrent queue; every
    /// attempt is recorded, including one that then throws.
    /// </summary>
    public readonly ConcurrentQueue<(object Message, Guid? CorrelationId, string Body)> Deliveries = new();
    /// <summary>
    /// Checked after the delivery is recorded; returning true makes the consumer throw for that
    /// message.
    /// </summary>
    public Func<object, bool> Throws { get; set; } = _ => false;

    /// <summary>
    /// Filters by runtime type, so Of&lt;object&gt;() returns every recorded message.
    /// </summary>
    public List<T> Of<T>() => Deliveries.Select(d => d.Message).OfType<T>().ToList();
}

public class Recording<T>(ILogger<BaseConsumer<T>> logger, Recorder recorder) : BaseConsumer<T>(logger) where T : class
{
    protected override Task ProcessAsync(ConsumeContext<T> context)
    {
        // The raw body bytes are decoded as UTF-8 and stored with the message before the Throws
        // decision is made.
        recorder.Deliveries.Enqueue((context.Message, context.CorrelationId, Encoding.UTF8.GetString(context.ReceiveContext.GetBody())));
        if (recorder.Throws(context.Message))
            throw new InvalidOperationException("processing failed");
        return Task.CompletedTask;
    }
}

/// <summary>
/// Binds Recording&lt;T&gt; to the library's direct or fanout definition, both reading the
/// IOptions&lt;BusConfig&gt; registered in StartAsync.
/// </summary>
public class Direct<T>(IOptions<BusConfig> options) : BaseDirectConsumerDefinition<Recording<T>, T>(options) where T : class;

public class Fanout<T>(IOptions<BusConfig> options) : BaseFanoutConsumerDefinition<Recording<T>, T>(options) where T : class;

/// <summary>Keeps every log entry of one service.</summary>
public sealed class LogSink : ILoggerProvider, ILogger
{
    public readonly ConcurrentQueue<(LogLevel Level, string Text, Exception? Error)> Entries = new();

    /// <summary>
    /// Every category gets this same object, so all loggers of a service write into one Entries
    /// queue; scopes are ignored and every level is enabled.
    /// </summary>
    public ILogger CreateLogger(string categoryName) => this;
    public IDisposable? BeginScope<TState>(TState state) where TState : notnull => null;
    public bool IsEnabled(LogLevel logLevel) => true;
    public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception? exception, Func<TState, Exception?, string> formatter) =>
        Entries.Enqueue((logLevel, formatter(state, exception), exception));
    public void Dispose() { }
}

/// <summary>Asks the broker itself about a queue.</summary>
public static class Broker
{
    /// <summary>The queue's consumer count, or null when there is no such queue.</summary>
    public static async Task<uint?> Consumers(string queue)
    {
        await using var connection = await new ConnectionFactory { HostName = "localhost" }.CreateConnectionAsync();
        await using var channel = await connection.CreateChannelAsync();
        try
        {
            // A passive declare reports counts without creating the queue; a missing queue closes
            // the channel with reply code 404, which maps to null.
            return (await channel.QueueDeclarePassiveAsync(queue)).ConsumerCount;
        }
        catch (OperationInterruptedException e) when (e.ShutdownReason?.ReplyCode == 404)
        {
            return null;
        }
    }

    public static async Task<uint> Messages(string queue)
    {
        await using var connection = await new ConnectionFactory { HostName = "localhost" }.CreateConnectionAsync();
        await using var channel = await connection.CreateChannelAsync();
        // There is no 404 handling here, so asking about a missing queue throws.
        return (await channel.QueueDeclarePassiveAsync(queue)).MessageCount;
    }

    public static async Task Delete(string queue)
    {
        await using var connection = await new ConnectionFactory { HostName = "localhost" }.CreateConnectionAsync();
        await using var channel = await connection.CreateChannelAsync();
        await channel.QueueDeleteAsync(queue);
    }

    /// <summary>Declaring a queue with another type than it has is refused, so this tells its type.</summary>
    public static async Task<string> QueueType(string queue)
    {
        await using var connection = await new ConnectionFactory { HostName = "localhost" }.CreateConnectionAsync();
        // Tries quorum first; a 406 mismatch closes the channel, so each attempt opens a new one.
        // A queue that does not exist yet is created by the first attempt and reported as
        // "quorum".
        foreach (var type in new[] { "quorum", "classic" })
        {
            await using var channel = await connection.CreateChannelAsync();
            try
            {
                await channel.QueueDeclareAsync(queue, true, false, false, new Dictionary<string, object?> { ["x-queue-type"] = type });
                return type;
            }
            catch (OperationInterruptedException e) when (e.ShutdownReason?.ReplyCode == 406)
            {
            }
        }
        // Reached only when both declarations were refused with 406.
        return "unknown";
    }
}
