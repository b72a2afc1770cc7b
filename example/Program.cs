/*
 * Runs one service on a RabbitMQ bus from a single company id argument, with connection settings
 * from the Bus section of appsettings.json. It starts the bus and asks its own CompanyResponder
 * for the company through StaffClient, then prints the reply or the error messages. It publishes
 * two events carrying its own ServiceName and waits on the shared Arrivals semaphore for both
 * consumers to report. The exit code is 2 for bad usage, 1 if an event is late and 0 otherwise;
 * the bus is stopped in every case once it has started.
 */
using Elladex.Common;
using Elladex.Common.Config;
using Elladex.Common.Masstransit;
using Elladex.Common.Staff.Broker.Companies;
using Elladex.Common.Staff.Broker.Employee;
using Elladex.Common.Staff.Broker.RPC.Requests;
using Elladex.Common.Staff.Broker.RPC.Responses.Company;
using Elladex.Common.Staff.Models;
using FluentResults;
using MassTransit;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

// One service on the bus: it answers GetCompanyRequest and calls it, then publishes a direct and a
// fanout event that its own consumers take.
if (args.Length != 1 || !Guid.TryParse(args[0], out var companyId))
{
    // Wrong argument count or a value that is not a GUID ends the run before any configuration is
    // read.
    Console.Error.WriteLine("usage: dotnet run --project example -- <company id>");
    return 2;
}

var configuration = new ConfigurationBuilder().SetBasePath(AppContext.BaseDirectory).AddJsonFile("appsettings.json").Build();
// This one instance feeds the options, the RabbitMQ host settings and the ServiceName stamped into
// both published events.
var busConfig = new BusConfig(configuration.GetSection("Bus"));

var services = new ServiceCollection();
services.AddLogging();
// The consumer definitions take IOptions<BusConfig>, so the settings are registered in that
// wrapped form.
services.AddSingleton(Options.Create(busConfig));
// Must be a singleton: both consumers and the waiting loop below need the same semaphore, or the
// releases would never reach the wait.
services.AddSingleton<Arrivals>();
services.AddTransient<StaffClient>();
services.AddMassTransit(x =>
{
    // Each consumer is registered with its definition, which ConfigureEndpoints uses to build its
    // receive endpoint.
    x.AddConsumer<CompanyResponder, CompanyResponderDefinition>();
    x.AddConsumer<CompanySyncConsumer, CompanySyncConsumerDefinition>();
    x.AddConsumer<EmployeesSyncConsumer, EmployeesSyncConsumerDefinition>();
    x.UsingRabbitMq((context, cfg) =>
    {
        cfg.Host(busConfig.Host, busConfig.Port, "/", h =>
        {
            h.Username(busConfig.Username);
            h.Password(busConfig.Password);
        });
        // Direct publish routes the company event only to the queue of the service named in
        // ServiceName, as EventTests checks. Fanout publish gives every service one copy.
        cfg.ConfigureDirectPublish<ISyncCompanyEvent>();
        cfg.ConfigureFanoutPublish<ISyncEmployeesFanoutEvent>();
        cfg.ConfigureEndpoints(context);
    });
});

await using var provider = services.BuildServiceProvider();
var bus = provider.GetRequiredService<IBusControl>();
// The bus has to be running before the request, because the responder in this same process must be
// listening to answer it.
await bus.StartAsync();
try
{
    // With the all-zero GUID, CompanyResponder throws, and the call ends as a failed result
    // printed as "RPC failed: company not found".
    var company = await provider.GetRequiredService<StaffClient>().GetCompanyAsync(companyId);
    Console.WriteLine(company.IsSuccess
        ? $"RPC reply: company {company.Value.CompanyUuid} \"{company.Value.Name}\", INN {company.Value.Inn}, status {company.Value.Status}"
        : $"RPC failed: {string.Join("; ", company.Errors.Select(e => e.Message))}");

    // The anonymous object supplies the interface's properties. ServiceName is this service's own
    // name, so the direct event comes back to this service's queue.
    await bus.Publish<ISyncCompanyEvent>(new
    {
        EventId = Guid.NewGuid(), Timestamp = DateTime.UtcNow, ServiceName = busConfig.ServiceName,
        Company = new SyncCompanyDto { Id = companyId, Name = "Green Valley", Status = CompanyStatus.Active },
    });
    await bus.Publish<ISyncEmployeesFanoutEvent>(new
    {
        EventId = Guid.NewGuid(), Timestamp = DateTime.UtcNow, ServiceName = busConfig.ServiceName,
        Employees = new[] { new SyncEmployeeDto { Id = Guid.NewGuid(), Firstname = "Anna", Surname = "Petrova", CompanyUuid = companyId } },
    });

    var arrivals = provider.GetRequiredService<Arrivals>();
    // Two waits, one for each event; the order does not matter because both consumers release the
    // same semaphore. Each wait has its own 30 s limit.
    for (var i = 0; i < 2; i++)
    {
        if (!await arrivals.Signal.WaitAsync(TimeSpan.FromSeconds(30)))
        {
            Console.Error.WriteLine("An event did not arrive within 30 s.");
            return 1;
        }
    }
    return 0;
}
finally
{
    // Runs on the early return 1 as well, so the bus is never left running.
    await bus.StopAsync();
}

/// <summary>Counts the events that this service's consumers took.</summary>
public sealed class Arrivals
{
    /// <summary>
    /// Starts at zero; each consumer's Release adds one, and each successful WaitAsync takes one.
    /// </summary>
    public readonly SemaphoreSlim Signal = new(0);
}

/// <summary>
/// Answers with fixed company data that echoes the requested id. An empty id throws instead, and
/// the request then fails on the caller's side.
/// </summary>
public class CompanyResponder(ILogger<BaseRpcConsumer<GetCompanyRequest>> logger) : BaseRpcConsumer<GetCompanyRequest>(logger)
{
    protected override Task ProcessAsync(ConsumeContext<GetCompanyRequest> context)
    {
        if (context.Message.CompanyId == Guid.Empty)
            throw new InvalidOperationException("company not found");

        return context.RespondAsync(new CompanyResponse
        {
            CompanyUuid = context.Message.CompanyId, Name = "Green Valley", Inn = "7701234567", Status = CompanyStatus.Active,
        });
    }
}

public class CompanyResponderDefinition(IOptions<BusConfig> options) : BaseRpcConsumerDefinition<CompanyResponder, GetCompanyRequest>(options);

public class StaffClient(ILogger<BaseRpcService> logger, IClientFactory clientFactory) : BaseRpcService(logger, clientFactory)
{
    /// <summary>
    /// ErrorResponse is the error reply type; when it comes back instead of CompanyResponse, the
    /// Result is failed.
    /// </summary>
    public Task<Result<CompanyResponse>> GetCompanyAsync(Guid companyId) =>
        SendRequestAsync<GetCompanyRequest, CompanyResponse, ErrorResponse>(new GetCompanyRequest { CompanyId = companyId });
}

public class CompanySyncConsumer(ILogger<BaseConsumer<ISyncCompanyEvent>> logger, Arrivals arrivals) : BaseConsumer<ISyncCompanyEvent>(logger)
{
    protected override Task ProcessAsync(ConsumeContext<ISyncCompanyEvent> context)
    {
        Console.WriteLine($"Direct event for \"{context.Message.ServiceName}\": company {context.Message.Company.Id} \"{context.Message.Company.Name}\"");
        // Releases only after printing, so the main loop cannot finish before this line is
        // written.
        arrivals.Signal.Release();
        return Task.CompletedTask;
    }
}

public class CompanySyncConsumerDefinition(IOptions<BusConfig> options) : BaseDirectConsumerDefinition<CompanySyncConsumer, ISyncCompanyEvent>(options);

public class EmployeesSyncConsumer(ILogger<BaseConsumer<ISyncEmployeesFanoutEvent>> logger, Arrivals arrivals) : BaseConsumer<ISyncEmployeesFanoutEvent>(logger)
{
    protected override Task ProcessAsync(ConsumeContext<ISyncEmployeesFanoutEvent> context)
    {
        // Prints every employee but releases once per message, so the main loop counts messages,
        // not employees.
        foreach (var employee in context.Message.Employees)
            Console.WriteLine($"Fanout event: employee {employee.Firstname} {employee.Surname} of company {employee.CompanyUuid}");
        arrivals.Signal.Release();
        return Task.CompletedTask;
    }
}

public class EmployeesSyncConsumerDefinition(IOptions<BusConfig> options) : BaseFanoutConsumerDefinition<EmployeesSyncConsumer, ISyncEmployeesFanoutEvent>(options);
