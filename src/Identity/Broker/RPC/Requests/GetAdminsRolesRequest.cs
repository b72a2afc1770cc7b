/*
 * Declares no fields beyond what BaseRpcMessage carries.
 */
using MassTransit;

namespace Elladex.Common.Identity.Broker.RPC.Requests;

[ExcludeFromTopology]
[EntityName("get-admins-roles")]
[MessageUrn("get-admins-roles-request")]
public record GetAdminsRolesRequest : BaseRpcMessage;
