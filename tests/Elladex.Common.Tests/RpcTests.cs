/*
 * Integration tests for request and reply over a running broker. CompanyResponder picks a reply,
 * an error reply, no reply or an exception from the requested id. StaffClient goes through
 * BaseRpcService, and the tests check how each case becomes a Result. Other tests check that the
 * responder queue is shared by replicas under the entity name, that a thrown exception is logged
 * and answered with a Fail reply, and that UseQuorumQueues makes the queue a quorum queue.
 */
using Elladex.Common.Config;
using Elladex.Common.Identity.Broker.RPC.Requests;
using Elladex.Common.Masstransit;
using Elladex.Common.Staff.Broker.RPC.Requests;
using Elladex.Common.Staff.Broker.RPC.Responses.Company;
using Elladex.Common.Staff.Models;
using MassTransit;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Xunit;

namespace Elladex.Common.Tests;

/// <summary>A staff service's responder: a company for its id, an error reply, no reply, or an exception.</summary>
public class CompanyResponder(ILogger<BaseRpcConsumer<GetCompanyRequest>> logger) : BaseRpcConsumer<GetCompanyRequest>(logger)
{
    /// <summary>
    /// Random ids chosen once per test process; they act as sentinels that the responder
    /// recognises.
    /// </summary>
    public static readonly Guid Refused = Guid.NewGuid();
    public static readonly Guid Unanswered = Guid.NewGuid();

    protected override Task ProcessAsync(ConsumeContext<GetCompanyRequest> context)
    {
        var id = context.Message.CompanyId;
        // The thrown message is the one the caller later sees as ErrorText and in the error log.
        if (id == Guid.Empty)
            throw new InvalidOperationException("company not found");
        // Sends no reply, so the caller can only time out.
        if (id == Unanswered)
            return Task.CompletedTask;
        if (id == Refused)
            return context.RespondAsync(new ErrorResponse { Status = RPCResponseStatus.Fail, ErrorText = "access denied" });
        // Includes a nested region and a child list, so the client test can check that nested
        // values come through.
        return context.RespondAsync(new CompanyResponse
        {
            CompanyUuid = id, Name = "Ferma", Inn = "7701", Status = CompanyStatus.Blocked,
            Region = new RegionResponse { Code = "77", Name = "Moscow" },
            ChildCompanies = [new CompanyLinkResponse { CompanyUuid = id, CompanyId = "c-1", Name = "Child" }],
        });
    }
}

public class CompanyResponderDefinition(IOptions<BusConfig> options) : BaseRpcConsumerDefinition<CompanyResponder, GetCompanyRequest>(options);

/// <summary>Only owns its queue.</summary>
public class ClaimsResponder(ILogger<BaseRpcConsumer<GetUserClaimsRequest>> logger) : BaseRpcConsumer<GetUserClaimsRequest>(logger)
{
    /// <summary>
    /// Never replies; the quorum test only needs its queue to be declared.
    /// </summary>
    protected override Task ProcessAsync(ConsumeContext<GetUserClaimsRequest> context) => Task.CompletedTask;
}

public class ClaimsResponderDefinition(IOptions<BusConfig> options) : BaseRpcConsumerDefinition<ClaimsResponder, GetUserClaimsRequest>(options);

/// <summary>A calling service's RPC client.</summary>
public class StaffClient(ILogger<BaseRpcService> logger, IClientFactory clientFactory) : BaseRpcService(logger, clientFactory)
{
    /// <summary>
    /// Passes the default cancellation token and the given timeout. A default RequestTimeout is
    /// used when none is given.
    /// </summary>
    public Task<FluentResults.Result<CompanyResponse>> GetCompany(Guid id, RequestTimeout timeout = default) =>
        SendRequestAsync<GetCompanyRequest, CompanyResponse, ErrorResponse>(new GetCompanyRequest { CompanyId = id }, default, timeout);
}

public class RpcTests
{
    private static Task<TestService> Staff(string name = "staff") =>
        TestService.StartAsync($"{name}-{TestService.Run}", x => x.AddConsumer<CompanyResponder, CompanyResponderDefinition>());

    /// <summary>
    /// ActivatorUtilities takes the logger and IClientFactory for the constructor from the running
    /// service's provider.
    /// </summary>
    private static StaffClient Client(TestService service) =>
        ActivatorUtilities.CreateInstance<StaffClient>(service.Provider);

    [Fact]
    public async Task Reply_comes_back_as_a_successful_result_holding_it()
    {
        await using var staff = await Staff();
        var id = Guid.NewGuid();

        var result = await Client(staff).GetCompany(id);

        Assert.True(result.IsSuccess);
        Assert.Equal(id, result.Value.CompanyUuid);
        Assert.Equal(("Ferma", "7701", CompanyStatus.Blocked), (result.Value.Name, result.Value.Inn, result.Value.Status));
        Assert.Equal("Moscow", result.Value.Region!.Name);
        Assert.Equal("Child", Assert.Single(result.Value.ChildCompanies).Name);
    }

    [Fact]
    public async Task Error_reply_and_no_reply_become_failed_results()
    {
        await using var staff = await Staff();
        var client = Client(staff);

        var refused = await client.GetCompany(CompanyResponder.Refused);
        Assert.True(refused.IsFailed);
        Assert.Equal("access denied", refused.Errors.Single().Message);

        // A 1-second timeout keeps the test short; the failure then carries the fixed timeout
        // message as its only error.
        var timedOut = await client.GetCompany(CompanyResponder.Unanswered, RequestTimeout.After(s: 1));
        Assert.True(timedOut.IsFailed);
        Assert.Equal("Время ожидания запроса истекло. Попробуйте запросить ещё раз.", timedOut.Errors.Single().Message);
    }

    [Fact]
    public async Task Responder_queue_is_the_entity_name_shared_by_replicas_and_reached_by_the_client_route()
    {
        await using var first = await Staff();
        // The services have different names but bind to the same queue, because RPC queues are
        // named by entity only, unlike the service-suffixed event queues.
        await using var second = await Staff("staff-replica");

        Assert.Equal(2u, await Broker.Consumers("get-company"));

        // A plain MassTransit client sent to the route from GetClientRoute must reach the same
        // responders.
        var client = first.Bus.CreateRequestClient<GetCompanyRequest>(RequestClientExtensions.GetClientRoute<GetCompanyRequest>());
        var id = Guid.NewGuid();
        var response = await client.GetResponse<CompanyResponse>(new GetCompanyRequest { CompanyId = id });
        Assert.Equal(id, response.Message.CompanyUuid);
    }

    [Fact]
    public async Task Exception_in_ProcessAsync_is_logged_and_answered_with_a_fail_reply()
    {
        await using var staff = await Staff();

        var client = staff.Bus.CreateRequestClient<GetCompanyRequest>();
        // Accepting both reply types lets the test see the ErrorResponse that the base consumer
        // sends when ProcessAsync throws.
        var response = await client.GetResponse<CompanyResponse, ErrorResponse>(new GetCompanyRequest { CompanyId = Guid.Empty });

        Assert.True(response.Is(out Response<ErrorResponse>? error));
        Assert.Equal((RPCResponseStatus.Fail, "company not found"), (error!.Message.Status, error.Message.ErrorText));
        Assert.Contains(staff.Logs.Entries, e => e.Level == LogLevel.Error && e.Error?.Message == "company not found"
                                                 && e.Text.Contains(nameof(GetCompanyRequest)));
    }

    [Fact]
    public async Task With_UseQuorumQueues_the_responder_queue_is_a_quorum_queue()
    {
        // Removes any queue of that name left by an earlier run, because RabbitMQ will not change
        // the type of an existing queue.
        await Broker.Delete("get-user-claims");
        await using var identity = await TestService.StartAsync($"identity-{TestService.Run}",
            x => x.AddConsumer<ClaimsResponder, ClaimsResponderDefinition>(), quorum: true);

        Assert.Equal("quorum", await Broker.QueueType("get-user-claims"));
    }
}
