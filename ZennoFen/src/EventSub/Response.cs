using System.Text.Json.Serialization;
using ZennoFen.TwitchAPIs.EventSub;

namespace ZennoFen.EventSub.Response
{
    /// <summary>
    /// The metadata block every EventSub websocket message starts with.
    /// </summary>
    public class Metadata
    {
        [JsonPropertyName("message_id")]
        public string? MessageId { get; set; }

        /// <summary>
        /// session_welcome, session_keepalive, notification, session_reconnect or revocation.
        /// </summary>
        [JsonPropertyName("message_type")]
        public string? MessageType { get; set; }

        [JsonPropertyName("message_timestamp")]
        public string? MessageTimestamp { get; set; }

        /// <summary>
        /// Only notifications and revocations carry it. A type this library does not know reads as
        /// Unknown.
        /// </summary>
        [JsonPropertyName("subscription_type")]
        public SubscriptionType Type { get; set; }

        [JsonPropertyName("subscription_version")]
        public string? Version { get; set; }
    }

    /// <summary>
    /// Reads only the metadata, to decide how the rest of the message is read.
    /// </summary>
    public class Analyze
    {
        [JsonPropertyName("metadata")]
        public Metadata? Metadata { get; set; }
    }

    public class Session
    {
        [JsonPropertyName("id")]
        public string? Id { get; set; }

        [JsonPropertyName("status")]
        public string? Status { get; set; }

        /// <summary>
        /// Null in a reconnect message.
        /// </summary>
        [JsonPropertyName("keepalive_timeout_seconds")]
        public int? KeepaliveTimeoutSeconds { get; set; }

        /// <summary>
        /// Set only in a reconnect message.
        /// </summary>
        [JsonPropertyName("reconnect_url")]
        public string? ReconnectUrl { get; set; }

        [JsonPropertyName("connected_at")]
        public string? ConnectedAt { get; set; }
    }

    public class SessionPayload
    {
        [JsonPropertyName("session")]
        public Session? Session { get; set; }
    }

    /// <summary>
    /// session_welcome: the session id to register subscriptions with.
    /// </summary>
    public class Welcome : Analyze
    {
        [JsonPropertyName("payload")]
        public SessionPayload? Payload { get; set; }
    }

    /// <summary>
    /// session_reconnect: the address to move to.
    /// </summary>
    public class Reconnect : Analyze
    {
        [JsonPropertyName("payload")]
        public SessionPayload? Payload { get; set; }
    }

    /// <summary>
    /// The subscription a notification or revocation belongs to.
    /// </summary>
    public class Subscription
    {
        [JsonPropertyName("id")]
        public string? Id { get; set; }

        [JsonPropertyName("status")]
        public string? Status { get; set; }

        [JsonPropertyName("type")]
        public SubscriptionType Type { get; set; }

        [JsonPropertyName("version")]
        public string? Version { get; set; }

        [JsonPropertyName("cost")]
        public int Cost { get; set; }

        [JsonPropertyName("created_at")]
        public string? CreatedAt { get; set; }
    }

    public class RevocationPayload
    {
        [JsonPropertyName("subscription")]
        public Subscription? Subscription { get; set; }
    }

    /// <summary>
    /// revocation: Twitch dropped a subscription; Status tells why.
    /// </summary>
    public class Revocation : Analyze
    {
        [JsonPropertyName("payload")]
        public RevocationPayload? Payload { get; set; }
    }

    public class EventPayload<T>
    {
        [JsonPropertyName("subscription")]
        public Subscription? Subscription { get; set; }

        [JsonPropertyName("event")]
        public T? Event { get; set; }
    }

    /// <summary>
    /// notification: T is the payload event class of the subscription type.
    /// </summary>
    public class Event<T> : Analyze
    {
        [JsonPropertyName("payload")]
        public EventPayload<T>? Payload { get; set; }
    }
}
