/*
 * Maps each EventSub subscription type to its wire name and version through one private table, and
 * converts between the enum and that name in JSON. GetName and GetVersion look a type up in the
 * table, FromName scans it, and GetAllSubs lists its keys. The converter reads through FromName
 * and writes through GetName, so the table alone decides what goes on the wire. An enum member
 * without an entry is written under its C# name, gets a null version, never comes back from
 * FromName and is left out of GetAllSubs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace ZennoFen.TwitchAPIs.EventSub
{
    /// <summary>
    /// The EventSub subscription types this library registers. In JSON each is written as its wire
    /// name (e.g. "channel.follow"); a wire name not listed here reads as Unknown.
    /// </summary>
    [JsonConverter(typeof(SubscriptionTypeConverter))]
    public enum SubscriptionType
    {
        /// <summary>
        /// Unknown is value 0, so it is also the default of an unset SubscriptionType. Such a
        /// Format&lt;T&gt; writes type "Unknown" and a null version, since Unknown has no table
        /// entry.
        /// </summary>
        Unknown,
        /// <summary>
        /// Declaration order matters: GetAllSubs sorts by the underlying value, so ChannelFollow
        /// (1) comes first and ChannelSubscriptionMessage (23) last.
        /// </summary>
        ChannelFollow,
        ShoutOutReceived,
        ChannelAdBreakBegin,
        ChannelPollBegin,
        ChannelPollProgress,
        ChannelPollEnd,
        ChannelPredictionBegin,
        ChannelPredictionProgress,
        ChannelPredictionLock,
        ChannelPredictionEnd,
        StreamOnline,
        StreamOffline,
        ChannelPointRedeemed,
        ChannelPointAutomaticReward,
        HypeBegin,
        HypeProgress,
        HypeEnd,
        GoalBegin,
        GoalProgress,
        GoalEnd,
        ChannelSubscribe,
        ChannelSubscriptionGift,
        ChannelSubscriptionMessage,
    }

    public static class GetSubType
    {
        /// <summary>
        /// Wire name and version of each type. The automatic reward stays on version 1, because
        /// version 2 no longer sends user_input.
        /// </summary>
        private static readonly Dictionary<SubscriptionType, (string Name, string Version)> wire = new()
        {
            { SubscriptionType.ChannelFollow, ("channel.follow", "2") },
            { SubscriptionType.ShoutOutReceived, ("channel.shoutout.receive", "1") },
            { SubscriptionType.ChannelAdBreakBegin, ("channel.ad_break.begin", "1") },
            { SubscriptionType.ChannelPollBegin, ("channel.poll.begin", "1") },
            { SubscriptionType.ChannelPollProgress, ("channel.poll.progress", "1") },
            { SubscriptionType.ChannelPollEnd, ("channel.poll.end", "1") },
            { SubscriptionType.ChannelPredictionBegin, ("channel.prediction.begin", "1") },
            { SubscriptionType.ChannelPredictionProgress, ("channel.prediction.progress", "1") },
            { SubscriptionType.ChannelPredictionLock, ("channel.prediction.lock", "1") },
            { SubscriptionType.ChannelPredictionEnd, ("channel.prediction.end", "1") },
            { SubscriptionType.StreamOnline, ("stream.online", "1") },
            { SubscriptionType.StreamOffline, ("stream.offline", "1") },
            { SubscriptionType.ChannelPointRedeemed, ("channel.channel_points_custom_reward_redemption.add", "1") },
            { SubscriptionType.ChannelPointAutomaticReward, ("channel.channel_points_automatic_reward_redemption.add", "1") },
            { SubscriptionType.HypeBegin, ("channel.hype_train.begin", "1") },
            { SubscriptionType.HypeProgress, ("channel.hype_train.progress", "1") },
            { SubscriptionType.HypeEnd, ("channel.hype_train.end", "1") },
            { SubscriptionType.GoalBegin, ("channel.goal.begin", "1") },
            { SubscriptionType.GoalProgress, ("channel.goal.progress", "1") },
            { SubscriptionType.GoalEnd, ("channel.goal.end", "1") },
            { SubscriptionType.ChannelSubscribe, ("channel.subscribe", "1") },
            { SubscriptionType.ChannelSubscriptionGift, ("channel.subscription.gift", "1") },
            { SubscriptionType.ChannelSubscriptionMessage, ("channel.subscription.message", "1") },
        };

        /// <summary>
        /// Every type except Unknown, in declaration order.
        /// </summary>
        public static IEnumerable<SubscriptionType> GetAllSubs()
        {
            // Sorting by t compares the enum's integer values, so the result follows declaration
            // order rather than the dictionary's enumeration order. Unknown is missing only
            // because it has no entry.
            return wire.Keys.OrderBy(t => t);
        }

        public static string GetName(SubscriptionType t)
        {
            // Falls back to the C# member name, e.g. Unknown gives "Unknown", so writing never
            // fails for a type the table lacks.
            return wire.TryGetValue(t, out var w) ? w.Name : t.ToString();
        }

        public static string? GetVersion(SubscriptionType t)
        {
            // Null for a type without an entry; this value becomes Format<T>.Version.
            return wire.TryGetValue(t, out var w) ? w.Version : null;
        }

        public static SubscriptionType FromName(string? name)
        {
            // Linear scan over the table. The string comparison is ordinal and case-sensitive, so
            // "Channel.Follow" does not match "channel.follow".
            foreach (var w in wire)
            {
                if (w.Value.Name == name) { return w.Key; }
            }
            // Also reached for a null name, because no name in the table is null.
            return SubscriptionType.Unknown;
        }
    }

    /// <summary>
    /// Reads and writes SubscriptionType as its wire name. Reading never throws: anything that is
    /// not a known name becomes Unknown.
    /// </summary>
    public class SubscriptionTypeConverter : JsonConverter<SubscriptionType>
    {
        public override SubscriptionType Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            if (reader.TokenType == JsonTokenType.String)
            {
                return GetSubType.FromName(reader.GetString());
            }
            // Skip moves past a whole object or array and leaves the reader on the value's last
            // token, where a converter must stop. Without it, a non-string value would leave the
            // reader mid-value, and the serializer rejects that.
            reader.Skip();
            return SubscriptionType.Unknown;
        }

        public override void Write(Utf8JsonWriter writer, SubscriptionType value, JsonSerializerOptions options)
        {
            // Unknown is written as "Unknown", which Read maps back to Unknown, so the value
            // survives a round trip.
            writer.WriteStringValue(GetSubType.GetName(value));
        }
    }
}
