/*
 * Base record for every RPC reply. Success and error replies alike carry the same Status,
 * serialized as "status".
 */
using Newtonsoft.Json;
using System.Text.Json.Serialization;
using JsonIgnoreAttribute = Newtonsoft.Json.JsonIgnoreAttribute;
namespace Elladex.Common
{
    public record BaseRpcResponse
    {
        public BaseRpcResponse() { }

        [JsonProperty("status"), JsonPropertyName("status")]
        public RPCResponseStatus Status { get; set; }
    }
}
