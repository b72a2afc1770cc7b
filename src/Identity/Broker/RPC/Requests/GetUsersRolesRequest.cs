/*
 * A field-less RPC message; its type and URN alone identify the request.
 */
using MassTransit;

namespace Elladex.Common.Identity.Broker.RPC.Requests;

[ExcludeFromTopology]
[EntityName("get-users-roles")]
[MessageUrn("get-users-roles-request")]
public record GetUsersRolesRequest : BaseRpcMessage;
