/*
 * Integration tests for event delivery through a running RabbitMQ broker. Each test starts
 * services with TestService.StartAsync under names suffixed with Run, so queues from different
 * runs don't clash. Recording consumers, wired with Direct or Fanout definitions, store each
 * delivery with its correlation id and raw body. Eventually polls until the expected deliveries
 * arrive, and Broker reads consumer and message counts of the named queues from the broker.
 */
using Elladex.Common.Masstransit;
using Elladex.Common.Identity.Broker;
using Elladex.Common.Staff.Broker.Companies;
using Elladex.Common.Staff.Broker.Employee;
using Elladex.Common.Staff.Models;
using Elladex.Common.Standard.Broker.Pesticides;
using MassTransit;
using Microsoft.Extensions.Logging;
using Xunit;
using static Elladex.Common.Tests.TestService;

namespace Elladex.Common.Tests;

public class EventTests
{
    [Fact]
    public async Task Direct_event_reaches_only_the_named_services_queue_with_EventId_as_correlation_id()
    {
        string staff = $"staff-{Run}", dairy = $"dairy-{Run}";
        // Both services configure the same direct publish, so either could publish to the other.
        Action<IRabbitMqBusFactoryConfigurator> publish = cfg => cfg.ConfigureDirectPublish<ISyncCompanyEvent>();
        await using var staffService = await StartAsync(staff, x => x.AddConsumer<Recording<ISyncCompanyEvent>, Direct<ISyncCompanyEvent>>(), publish);
        await using var dairyService = await StartAsync(dairy, x => x.AddConsumer<Recording<ISyncCompanyEvent>, Direct<ISyncCompanyEvent>>(), publish);
        var toDairy = Guid.NewGuid();
        var toStaff = Guid.NewGuid();

        // Published from the staff bus but addressed to dairy; only dairy's queue should receive
        // it.
        await staffService.Bus.Publish<ISyncCompanyEvent>(new
        {
            EventId = toDairy, ServiceName = dairy, Timestamp = DateTime.UtcNow,
            Company = new SyncCompanyDto { Id = toDairy, Name = "Ferma", Status = CompanyStatus.Active },
        });
        // Sets only EventId and ServiceName; the other members stay at their defaults, and the
        // event still routes to staff.
        await staffService.Bus.Publish<ISyncCompanyEvent>(new { EventId = toStaff, ServiceName = staff });

        await Eventually(() => dairyService.Recorder.Deliveries.Count == 1 && staffService.Recorder.Deliveries.Count == 1, "both events");
        var (message, correlationId, body) = dairyService.Recorder.Deliveries.Single();
        var company = Assert.IsAssignableFrom<ISyncCompanyEvent>(message);
        // The delivery's correlation id equals EventId, here the same GUID as the company id.
        Assert.Equal((toDairy, toDairy, "Ferma", CompanyStatus.Active), (company.EventId, correlationId, company.Company.Name, company.Company.Status));
        // The raw body uses the snake_case key "service_name".
        Assert.Contains("\"service_name\"", body);
        Assert.Equal(toStaff, staffService.Recorder.Of<ISyncCompanyEvent>().Single().EventId);
        // The direct queue is named "sync-company.<service>" and has exactly one consumer.
        Assert.Equal(1u, await Broker.Consumers($"sync-company.{dairy}"));
    }

    [Fact]
    public async Task Direct_publish_V2_routes_a_record_event_by_its_ServiceName()
    {
        var staff = $"staff-{Run}";
        // The V2 variant handles a record class that is published by its concrete type rather than
        // through an interface.
        await using var service = await StartAsync(staff, x => x.AddConsumer<Recording<DeletePesticideEvent>, Direct<DeletePesticideEvent>>(),
            cfg => cfg.ConfigureDirectPublishV2<DeletePesticideEvent>());
        var sent = new DeletePesticideEvent { EventId = Guid.NewGuid(), ServiceName = staff, PesticideId = Guid.NewGuid() };

        await service.Bus.Publish(sent);

        await Eventually(() => service.Recorder.Deliveries.Count == 1, "the pesticide event");
        var (message, correlationId, body) = service.Recorder.Deliveries.Single();
        // Record equality compares values, so the received message must match the sent one member
        // by member.
        Assert.Equal(sent, message);
        Assert.Equal(sent.EventId, correlationId);
        Assert.Contains("\"pesticide_id\"", body);
        Assert.Equal(1u, await Broker.Consumers($"delete-pesticide.{staff}"));
    }

    [Fact]
    public async Task Fanout_event_reaches_every_service_once_and_replicas_share_one_queue()
    {
        string dairy = $"dairy-{Run}", identity = $"identity-{Run}";
        Action<IBusRegistrationConfigurator> consumer = x => x.AddConsumer<Recording<ISyncEmployeesFanoutEvent>, Fanout<ISyncEmployeesFanoutEvent>>();
        Action<IRabbitMqBusFactoryConfigurator> publish = cfg => cfg.ConfigureFanoutPublish<ISyncEmployeesFanoutEvent>();
        // Two replicas share one service name, so they share one queue; the check on the consumer
        // count below relies on this.
        await using var dairy1 = await StartAsync(dairy, consumer, publish);
        await using var dairy2 = await StartAsync(dairy, consumer, publish);
        await using var identityService = await StartAsync(identity, consumer, publish);
        var eventId = Guid.NewGuid();

        await dairy1.Bus.Publish<ISyncEmployeesFanoutEvent>(new
        {
            EventId = eventId, ServiceName = "staff",
            Employees = new[] { new SyncEmployeeDto { Firstname = "Anna", EmployeePositionIds = [eventId] } },
        });

        // The two dairy replicas together must get exactly one copy, because they compete on one
        // queue, while identity gets its own copy.
        await Eventually(() => identityService.Recorder.Deliveries.Count == 1 && dairy1.Recorder.Deliveries.Count + dairy2.Recorder.Deliveries.Count == 1, "one copy per service");
        var employee = identityService.Recorder.Of<ISyncEmployeesFanoutEvent>().Single().Employees.Single();
        Assert.Equal(("Anna", eventId), (employee.Firstname, employee.EmployeePositionIds.Single()));
        Assert.Equal(2u, await Broker.Consumers($"fanout-sync-employees.{dairy}"));
        Assert.Equal(1u, await Broker.Consumers($"fanout-sync-employees.{identity}"));
    }

    [Fact]
    public async Task Failure_in_ProcessAsync_is_logged_and_the_message_goes_to_the_error_queue()
    {
        var identity = $"identity-{Run}";
        // No publish configuration is passed; the test only needs the consumer and its error
        // handling.
        await using var service = await StartAsync(identity, x => x.AddConsumer<Recording<ISyncUsersFanoutEvent>, Fanout<ISyncUsersFanoutEvent>>());
        var failing = Guid.NewGuid();
        // Makes the recording consumer throw for the first event only.
        service.Recorder.Throws = m => ((ISyncUsersFanoutEvent)m).EventId == failing;

        await service.Bus.Publish<ISyncUsersFanoutEvent>(new { EventId = failing });
        var later = Guid.NewGuid();
        await service.Bus.Publish<ISyncUsersFanoutEvent>(new { EventId = later });

        // Waits for the second event, which shows that the consumer kept working after the
        // failure.
        await Eventually(() => service.Recorder.Of<ISyncUsersFanoutEvent>().Any(m => m.EventId == later), "the message after the failing one");
        // 4 = the first attempt plus the definition's three retries, each one recorded before it
        // throws.
        Assert.Equal(4, service.Recorder.Of<ISyncUsersFanoutEvent>().Count(m => m.EventId == failing)); // the definition's three retries
        Assert.Contains(service.Logs.Entries, e => e.Level == LogLevel.Error && e.Text.Contains(nameof(ISyncUsersFanoutEvent))
                                                   && e.Error?.Message == "processing failed");
        // After the retries the message lands in the queue with the "_error" suffix.
        Assert.Equal(1u, await Broker.Messages($"fanout-sync-users.{identity}_error"));
    }
}
