/*
 * Builds the condition objects of EventSub subscriptions, one class for each kind of event, each
 * created from the broadcaster's user id. Most derive from BroadcasterCondition and write only
 * broadcaster_user_id. Follow and ShoutOutReceived go through ModeratorCondition, which copies the
 * same id into moderator_user_id. AdBreak stands alone and writes broadcaster_id. The subclasses
 * add no members, so each differs from its base only by its type.
 */
using System.Text.Json.Serialization;

namespace ZennoFen.TwitchAPIs.EventSub.Condition
{
    /// <summary>
    /// Condition of the types that only name the broadcaster's channel.
    /// </summary>
    public class BroadcasterCondition
    {
        /// <summary>
        /// Filled only by the constructor; nothing checks the id, so a null or empty value is
        /// stored as given.
        /// </summary>
        [JsonPropertyName("broadcaster_user_id")]
        public string? BroadcasterUserId { get; set; }

        public BroadcasterCondition(string broadcasterUserId)
        {
            BroadcasterUserId = broadcasterUserId;
        }
    }

    /// <summary>
    /// Condition of the types that also need a moderator; the broadcaster is their own moderator.
    /// </summary>
    public class ModeratorCondition : BroadcasterCondition
    {
        /// <summary>
        /// This field is written only when the object is serialized as ModeratorCondition or a
        /// subclass. System.Text.Json writes the declared type's properties, so an instance held as
        /// BroadcasterCondition loses moderator_user_id.
        /// </summary>
        [JsonPropertyName("moderator_user_id")]
        public string? ModeratorUserId { get; set; }

        public ModeratorCondition(string broadcasterUserId) : base(broadcasterUserId)
        {
            // The broadcaster acts as their own moderator, e.g. new Follow("123") writes
            // broadcaster_user_id and moderator_user_id both as "123". Another moderator can be
            // named only afterwards, through the setter.
            ModeratorUserId = broadcasterUserId;
        }
    }

    /// <summary>
    /// Follow and ShoutOutReceived are the only classes here that carry a moderator id.
    /// </summary>
    public class Follow : ModeratorCondition { public Follow(string broadcasterUserId) : base(broadcasterUserId) { } }

    public class ShoutOutReceived : ModeratorCondition { public ShoutOutReceived(string broadcasterUserId) : base(broadcasterUserId) { } }

    /// <summary>
    /// channel.ad_break.begin names the channel as broadcaster_id.
    /// </summary>
    public class AdBreak
    {
        /// <summary>
        /// AdBreak shares no base with the other conditions, so code typed against
        /// BroadcasterCondition cannot take it.
        /// </summary>
        [JsonPropertyName("broadcaster_id")]
        public string? BroadcasterId { get; set; }

        public AdBreak(string broadcasterUserId)
        {
            BroadcasterId = broadcasterUserId;
        }
    }

    /// <summary>
    /// The poll, prediction, stream, channel point, hype train and goal classes below all write
    /// only broadcaster_user_id.
    /// </summary>
    public class PollBegin : BroadcasterCondition { public PollBegin(string broadcasterUserId) : base(broadcasterUserId) { } }

    public class PollProgress : BroadcasterCondition { public PollProgress(string broadcasterUserId) : base(broadcasterUserId) { } }

    public class PollEnd : BroadcasterCondition { public PollEnd(string broadcasterUserId) : base(broadcasterUserId) { } }

    public class PredictionBegin : BroadcasterCondition { public PredictionBegin(string broadcasterUserId) : base(broadcasterUserId) { } }

    public class PredictionProgress : BroadcasterCondition { public PredictionProgress(string broadcasterUserId) : base(broadcasterUserId) { } }

    public class PredictionLock : BroadcasterCondition { public PredictionLock(string broadcasterUserId) : base(broadcasterUserId) { } }

    public class PredictionEnd : BroadcasterCondition { public PredictionEnd(string broadcasterUserId) : base(broadcasterUserId) { } }

    public class StreamOnline : BroadcasterCondition { public StreamOnline(string broadcasterUserId) : base(broadcasterUserId) { } }

    public class StreamOffline : BroadcasterCondition { public StreamOffline(string broadcasterUserId) : base(broadcasterUserId) { } }

    public class ChannelPointRedeemed : BroadcasterCondition { public ChannelPointRedeemed(string broadcasterUserId) : base(broadcasterUserId) { } }

    public class AutomaticChannelPoint : BroadcasterCondition { public AutomaticChannelPoint(string broadcasterUserId) : base(broadcasterUserId) { } }

    public class HypeTrainBegin : BroadcasterCondition { public HypeTrainBegin(string broadcasterUserId) : base(broadcasterUserId) { } }

    public class HypeTrainProgress : BroadcasterCondition { public HypeTrainProgress(string broadcasterUserId) : base(broadcasterUserId) { } }

    public class HypeTrainEnd : BroadcasterCondition { public HypeTrainEnd(string broadcasterUserId) : base(broadcasterUserId) { } }

    public class GoalBegin : BroadcasterCondition { public GoalBegin(string broadcasterUserId) : base(broadcasterUserId) { } }

    public class GoalProgress : BroadcasterCondition { public GoalProgress(string broadcasterUserId) : base(broadcasterUserId) { } }

    public class GoalEnd : BroadcasterCondition { public GoalEnd(string broadcasterUserId) : base(broadcasterUserId) { } }

    public class Subscribe : BroadcasterCondition { public Subscribe(string broadcasterUserId) : base(broadcasterUserId) { } }

    public class SubscribeGift : BroadcasterCondition { public SubscribeGift(string broadcasterUserId) : base(broadcasterUserId) { } }

    /// <summary>
    /// The subscription classes end the list; like the others, each only passes the id on to
    /// BroadcasterCondition.
    /// </summary>
    public class SubscribeMessage : BroadcasterCondition { public SubscribeMessage(string broadcasterUserId) : base(broadcasterUserId) { } }
}
