using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace ZennoFen.TwitchAPIs.CustomRewardRedemption
{
    /// <summary>
    /// Redemption states. The names are sent as they are, so they stay upper-case.
    /// </summary>
    public enum StatusList
    {
        UNFULFILLED,
        FULFILLED,
        CANCELED,
    }

    /// <summary>
    /// Redemption listing of one reward.
    /// </summary>
    public class Redemption
    {
        [JsonPropertyName("data")]
        public List<DataObj>? Data { set; get; }

        [JsonPropertyName("pagination")]
        public TwitchAPIPagination? Pagination { set; get; }
    }

    /// <summary>
    /// One redemption of a custom reward.
    /// </summary>
    public class DataObj
    {
        [JsonPropertyName("id")]
        public string? Id { set; get; }

        [JsonPropertyName("broadcaster_id")]
        public string? BroadcasterId { set; get; }

        [JsonPropertyName("broadcaster_login")]
        public string? BroadcasterLogin { set; get; }

        [JsonPropertyName("broadcaster_name")]
        public string? BroadcasterName { set; get; }

        [JsonPropertyName("user_id")]
        public string? UserId { set; get; }

        [JsonPropertyName("user_login")]
        public string? UserLogin { set; get; }

        [JsonPropertyName("user_name")]
        public string? UserName { set; get; }

        [JsonPropertyName("user_input")]
        public string? UserInput { set; get; }

        [JsonPropertyName("status")]
        public string? Status { set; get; }

        [JsonPropertyName("redeemed_at")]
        public string? RedeemedAt { set; get; }

        [JsonPropertyName("reward")]
        public RedemptionReward? Reward { set; get; }
    }

    /// <summary>
    /// The reward a redemption belongs to.
    /// </summary>
    public class RedemptionReward
    {
        [JsonPropertyName("id")]
        public string? Id { set; get; }

        [JsonPropertyName("title")]
        public string? Title { set; get; }

        [JsonPropertyName("prompt")]
        public string? Prompt { set; get; }

        [JsonPropertyName("cost")]
        public int Cost { set; get; }
    }

    /// <summary>
    /// Body of a status update; Status takes a StatusList name.
    /// </summary>
    public class StatusLoader
    {
        [JsonPropertyName("status")]
        public string? Status { set; get; }
    }
}
