/*
 * Maps channel information responses to classes and provides request bodies for changing a
 * channel's game, its title, or both. The response wraps its entries in a "data" list. Each modify
 * class declares only the fields it is meant to send.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace ZennoFen.TwitchAPIs.ChannelInformation
{
    public class ChannelInformation
    {
        [JsonPropertyName("data")]
        public List<ChannelInformationData>? Data { set; get; }
    }

    public class ChannelInformationData
    {
        [JsonPropertyName("broadcaster_id")]
        public string? BroadcasterId { set; get; }

        [JsonPropertyName("broadcaster_login")]
        public string? BroadcasterLogin { set; get; }

        [JsonPropertyName("broadcaster_name")]
        public string? BroadcasterName { set; get; }

        [JsonPropertyName("broadcaster_language")]
        public string? BroadcasterLanguage { set; get; }

        [JsonPropertyName("game_id")]
        public string? GameId { set; get; }

        [JsonPropertyName("game_name")]
        public string? GameName { set; get; }

        [JsonPropertyName("title")]
        public string? Title { set; get; }

        /// <summary>
        /// Delay is read as a decimal, so any JSON number fits, and a missing value stays 0.
        /// </summary>
        [JsonPropertyName("delay")]
        public decimal Delay { set; get; }

        [JsonPropertyName("tags")]
        public List<string>? Tags { set; get; }

        [JsonPropertyName("content_classification_labels")]
        public List<string>? ContentClassificationLabels { set; get; }

        [JsonPropertyName("is_branded_content")]
        public bool IsBrandedContent { set; get; }
    }

    /// <summary>
    /// Has no members and only gives the three bodies a common type.
    /// JsonSerializer.Serialize&lt;T&gt; writes only the properties of T, so serializing through
    /// this type produces {}; pass the runtime type or object instead.
    /// </summary>
    public class ChannelInformationModifyModel
    {
    }

    public class ChannelInformationModifyGameId : ChannelInformationModifyModel
    {
        [JsonPropertyName("game_id")]
        public string? GameId { set; get; }
    }

    public class ChannelInformationModifyStreamTitle : ChannelInformationModifyModel
    {
        [JsonPropertyName("title")]
        public string? Title { set; get; }
    }

    public class ChannelInformationModifyGameIDandStreamTitle : ChannelInformationModifyModel
    {
        [JsonPropertyName("game_id")]
        public string? GameId { set; get; }

        [JsonPropertyName("title")]
        public string? Title { set; get; }
    }
}
