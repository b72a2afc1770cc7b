/*
 * Reply sent when a request cannot be served. BaseRpcService passes its ErrorText into
 * Result.Fail, and Status is inherited from BaseRpcResponse.
 */
using MassTransit;
using Newtonsoft.Json;
using System.Text.Json.Serialization;
using JsonIgnoreAttribute = Newtonsoft.Json.JsonIgnoreAttribute;

namespace Elladex.Common
{
    [MessageUrn("error-response")]
    public record ErrorResponse : BaseRpcResponse
    {
        public ErrorResponse() : base() { }

        [JsonProperty("error_text"), JsonPropertyName("error_text")]
        public string? ErrorText { get; set; }
    }
}
