/*
 * Requests one pesticide by name. PesticideName has no name attributes, so its JSON key follows
 * each serializer's own settings.
 */
using MassTransit;
using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace Elladex.Common.Standard.Rpc.Requests;

[ExcludeFromTopology]
[EntityName("get-pesticide-by-name")]
[MessageUrn("get-pesticide-by-name-request")]
public record GetPesticideByNameRequest: BaseRpcMessage
{
    public string PesticideName { get; set; }
}
