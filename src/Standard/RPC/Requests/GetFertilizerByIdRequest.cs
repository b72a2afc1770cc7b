/*
 * RPC request for one fertilizer, identified by fertilizer_id, on top of the base event fields.
 */
using MassTransit;
using Newtonsoft.Json;
using System;
using System.Text.Json.Serialization;
using JsonIgnoreAttribute = Newtonsoft.Json.JsonIgnoreAttribute;
namespace Elladex.Common.Standard.RPC.Requests
{
    /// <summary>
    /// MassTransit uses a fixed URN for the message type and a fixed broker entity name, so neither
    /// depends on the class name.
    /// </summary>
    [ExcludeFromTopology]
    [MessageUrn("get-fertilizer-by-id-request")]
    [EntityName("get-fertilizer-by-id")]
    public record GetFertilizerByIdRequest : BaseRpcMessage
    {
        public GetFertilizerByIdRequest() : base() { }

        [JsonProperty("fertilizer_id"), JsonPropertyName("fertilizer_id")]
        public Guid FertilizerId { get; set; }
    }
}
