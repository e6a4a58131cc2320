/*
 * Holds the JSON shape of a subscriber listing for System.Text.Json: SubscriberList carries
 * figures for the whole listing, one page of DataLine entries and the cursor used to ask for the
 * next page. Properties bind through their JsonPropertyName attributes, so the underscored C#
 * names only mirror the API keys and can change without affecting deserialization.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace ZennoFen.TwitchAPIs.Subscribers
{
    /// <summary>
    /// Subscriber listing; Total counts every subscriber, not only this page.
    /// </summary>
    public class SubscriberList
    {
        [JsonPropertyName("total")]
        public int Total { set; get; }

        /// <summary>
        /// Left at 0 when the answer has no points key, as Total is.
        /// </summary>
        [JsonPropertyName("points")]
        public int Points { set; get; }

        [JsonPropertyName("data")]
        public List<DataLine>? Data { set; get; }

        [JsonPropertyName("pagination")]
        public TwitchAPIPagination? Pagination { set; get; }
    }

    /// <summary>
    /// One subscription; the gifter fields are empty unless Is_gift is true.
    /// </summary>
    public class DataLine
    {
        [JsonPropertyName("broadcaster_id")]
        public string? Broadcaster_id { set; get; }

        [JsonPropertyName("broadcaster_login")]
        public string? Broadcaster_login { set; get; }

        [JsonPropertyName("broadcaster_name")]
        public string? Broadcaster_name { set; get; }

        [JsonPropertyName("gifter_id")]
        public string? Gifter_id { set; get; }

        [JsonPropertyName("gifter_login")]
        public string? Gifter_login { set; get; }

        [JsonPropertyName("gifter_name")]
        public string? Gifter_name { set; get; }

        [JsonPropertyName("is_gift")]
        public bool Is_gift { set; get; }

        [JsonPropertyName("plan_name")]
        public string? Plan_name { set; get; }

        /// <summary>
        /// Kept as the text Twitch sends, such as "1000" for tier 1, so compare it as a string, not
        /// a number.
        /// </summary>
        [JsonPropertyName("tier")]
        public string? Tier { set; get; }

        [JsonPropertyName("user_id")]
        public string? User_id { set; get; }

        [JsonPropertyName("user_name")]
        public string? User_name { set; get; }

        [JsonPropertyName("user_login")]
        public string? User_login { set; get; }
    }
}
