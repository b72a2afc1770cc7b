/*
 * Checks how MasstransitExtension names the broker entity for a message type and how a client
 * route is built from that name. GetCompanyRequest and the derived RenamedCompanyRequest, which
 * declares nothing itself, both give "get-company". ErrorResponse gives its plain type name, and
 * the route is "exchange:" plus the entity name.
 */
using Elladex.Common.Masstransit;
using Elladex.Common.Staff.Broker.RPC.Requests;
using Xunit;

namespace Elladex.Common.Tests;

public record RenamedCompanyRequest : GetCompanyRequest;

public class NamesTests
{
    [Fact]
    public void Entity_name_is_the_attributes_an_inherited_one_or_the_type_name()
    {
        Assert.Equal("get-company", MasstransitExtension.GetEntityName<GetCompanyRequest>());
        Assert.Equal("get-company", MasstransitExtension.GetEntityName<RenamedCompanyRequest>());
        Assert.Equal("ErrorResponse", MasstransitExtension.GetEntityName<ErrorResponse>());
    }

    [Fact]
    public void Client_route_is_the_exchange_of_the_entity_name() =>
        Assert.Equal(new Uri("exchange:get-company"), RequestClientExtensions.GetClientRoute<GetCompanyRequest>());
}
