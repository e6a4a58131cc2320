using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;

namespace ZennoFen.EventSub.Response.Payload.Event
{
    /// <summary>
    /// The viewer an event is about.
    /// </summary>
    public class UserEvent
    {
        [JsonPropertyName("user_id")]
        public string? UserId { get; set; }

        [JsonPropertyName("user_login")]
        public string? UserLogin { get; set; }

        [JsonPropertyName("user_name")]
        public string? UserName { get; set; }
    }

    /// <summary>
    /// channel.follow
    /// </summary>
    public class Follow : UserEvent { }

    /// <summary>
    /// channel.shoutout.receive: another broadcaster gave this channel a shoutout.
    /// </summary>
    public class ShoutOutReceive
    {
        [JsonPropertyName("from_broadcaster_user_id")]
        public string? FromBroadcasterUserId { get; set; }

        [JsonPropertyName("from_broadcaster_user_login")]
        public string? FromBroadcasterUserLogin { get; set; }

        [JsonPropertyName("from_broadcaster_user_name")]
        public string? FromBroadcasterUserName { get; set; }

        [JsonPropertyName("viewer_count")]
        public int ViewerCount { get; set; }
    }

    /// <summary>
    /// channel.ad_break.begin. The length is read from a number or from a string, since both have
    /// been sent.
    /// </summary>
    public class AdBreak
    {
        [JsonPropertyName("duration_seconds")]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public int DurationSeconds { get; set; }
    }

    /// <summary>
    /// Poll and prediction events read only the title until they end.
    /// </summary>
    public class TitleEvent
    {
        [JsonPropertyName("title")]
        public string? Title { get; set; }
    }

    public class PollChoice
    {
        [JsonPropertyName("id")]
        public string? Id { get; set; }

        [JsonPropertyName("title")]
        public string? Title { get; set; }

        [JsonPropertyName("votes")]
        public int Votes { get; set; }
    }

    public class PollBegin : TitleEvent { }

    public class PollProgress : TitleEvent { }

    /// <summary>
    /// channel.poll.end. Status is completed, archived or terminated.
    /// </summary>
    public class PollEnd : TitleEvent
    {
        [JsonPropertyName("status")]
        public string? Status { get; set; }

        [JsonPropertyName("choices")]
        public List<PollChoice>? Choices { get; set; }

        /// <summary>
        /// Title of the choice with the most votes; on a tie the first of them. Null without
        /// choices.
        /// </summary>
        [JsonIgnore]
        public string? Winner => Choices?.OrderByDescending(c => c.Votes).FirstOrDefault()?.Title;
    }

    public class PredictionOutcome
    {
        [JsonPropertyName("id")]
        public string? Id { get; set; }

        [JsonPropertyName("title")]
        public string? Title { get; set; }
    }

    public class PredictionBegin : TitleEvent { }

    public class PredictionProgress : TitleEvent { }

    public class PredictionLock : TitleEvent { }

    /// <summary>
    /// channel.prediction.end. Status is resolved or canceled.
    /// </summary>
    public class PredictionEnd : TitleEvent
    {
        [JsonPropertyName("status")]
        public string? Status { get; set; }

        [JsonPropertyName("winning_outcome_id")]
        public string? WinningOutcomeId { get; set; }

        [JsonPropertyName("outcomes")]
        public List<PredictionOutcome>? Outcomes { get; set; }

        /// <summary>
        /// Title of the winning outcome. Null when the prediction was canceled.
        /// </summary>
        [JsonIgnore]
        public string? Winner => Outcomes?.FirstOrDefault(o => o.Id == WinningOutcomeId)?.Title;
    }

    /// <summary>
    /// stream.online and stream.offline: nothing of the event is read.
    /// </summary>
    public class StreamOnline { }

    public class StreamOffline { }

    public class CustomReward
    {
        [JsonPropertyName("id")]
        public string? Id { get; set; }

        [JsonPropertyName("title")]
        public string? Title { get; set; }
    }

    /// <summary>
    /// channel.channel_points_custom_reward_redemption.add. Id is the redemption's own id.
    /// </summary>
    public class CustomChannelPoint : UserEvent
    {
        [JsonPropertyName("id")]
        public string? Id { get; set; }

        [JsonPropertyName("user_input")]
        public string? UserInput { get; set; }

        [JsonPropertyName("reward")]
        public CustomReward? Reward { get; set; }
    }

    /// <summary>
    /// The names are the wire values of the automatic reward type.
    /// </summary>
    [JsonConverter(typeof(JsonStringEnumConverter))]
    public enum AutomaticChannelPointRewardType
    {
        single_message_bypass_sub_mode,
        send_highlighted_message,
        random_sub_emote_unlock,
        chosen_sub_emote_unlock,
        chosen_modified_sub_emote_unlock,
        message_effect,
        gigantify_an_emote,
        celebration,
    }

    public class AutomaticReward
    {
        [JsonPropertyName("type")]
        public AutomaticChannelPointRewardType Type { get; set; }
    }

    /// <summary>
    /// channel.channel_points_automatic_reward_redemption.add (version 1, which still carries
    /// user_input).
    /// </summary>
    public class AutomaticChannelPoint : UserEvent
    {
        [JsonPropertyName("user_input")]
        public string? UserInput { get; set; }

        [JsonPropertyName("reward")]
        public AutomaticReward? Reward { get; set; }
    }

    public class HypeEvent
    {
        [JsonPropertyName("level")]
        public int Level { get; set; }
    }

    public class HypeBegin : HypeEvent { }

    public class HypeProgress : HypeEvent { }

    public class HypeEnd : HypeEvent { }

    public class GoalEvent
    {
        [JsonPropertyName("current_amount")]
        public int CurrentAmount { get; set; }

        [JsonPropertyName("target_amount")]
        public int TargetAmount { get; set; }
    }

    public class GoalBegin : GoalEvent { }

    public class GoalProgress : GoalEvent { }

    public class GoalEnd : GoalEvent
    {
        [JsonPropertyName("is_achieved")]
        public bool IsAchieved { get; set; }
    }

    /// <summary>
    /// channel.subscribe. SubTier is "1000", "2000" or "3000".
    /// </summary>
    public class Subscribe : UserEvent
    {
        [JsonPropertyName("tier")]
        public string? SubTier { get; set; }

        [JsonPropertyName("is_gift")]
        public bool IsGift { get; set; }
    }

    /// <summary>
    /// channel.subscription.gift. The user fields are null when the gift is anonymous.
    /// </summary>
    public class SubscribeGift : UserEvent
    {
        [JsonPropertyName("tier")]
        public string? SubTier { get; set; }

        [JsonPropertyName("total")]
        public int Total { get; set; }
    }

    public class SubscribeMessageText
    {
        [JsonPropertyName("text")]
        public string? Text { get; set; }
    }

    /// <summary>
    /// channel.subscription.message: a resub shared in chat.
    /// </summary>
    public class SubscribeMessage : UserEvent
    {
        [JsonPropertyName("tier")]
        public string? SubTier { get; set; }

        [JsonPropertyName("message")]
        public SubscribeMessageText? Message { get; set; }

        [JsonPropertyName("cumulative_months")]
        public int CumulativeMonths { get; set; }
    }
}
