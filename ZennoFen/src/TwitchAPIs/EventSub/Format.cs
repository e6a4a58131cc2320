using System.Text.Json.Serialization;

namespace ZennoFen.TwitchAPIs.EventSub
{
    /// <summary>
    /// Body of a subscription request: type, version, condition and transport. The converter sits
    /// on the property, because a JsonStringEnumConverter in the options would beat one on the
    /// enum type and write "ChannelFollow" instead of "channel.follow".
    /// </summary>
    public class Format<T>
    {
        [JsonPropertyName("type")]
        [JsonConverter(typeof(SubscriptionTypeConverter))]
        public SubscriptionType Type { get; set; }

        /// <summary>
        /// Follows from Type.
        /// </summary>
        [JsonPropertyName("version")]
        public string? Version => GetSubType.GetVersion(Type);

        [JsonPropertyName("condition")]
        public T? Condition { get; set; }

        [JsonPropertyName("transport")]
        public Transport? Transport { get; set; }
    }

    /// <summary>
    /// Delivery over the EventSub websocket session named by SessionId.
    /// </summary>
    public class Transport
    {
        [JsonPropertyName("method")]
        public string Method { get; } = "websocket";

        [JsonPropertyName("session_id")]
        public string? SessionId { get; set; }
    }
}
