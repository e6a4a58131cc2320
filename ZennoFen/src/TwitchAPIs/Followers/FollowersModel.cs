using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace ZennoFen.TwitchAPIs.Followers
{
    /// <summary>
    /// Follower listing; Total counts every follower, not only this page.
    /// </summary>
    public class FollowerList
    {
        [JsonPropertyName("total")]
        public int Total { set; get; }

        [JsonPropertyName("data")]
        public List<PersonData>? Data { set; get; }

        [JsonPropertyName("pagination")]
        public TwitchAPIPagination? Pagination { set; get; }
    }

    /// <summary>
    /// One follow: "from" is the follower, "to" the followed channel.
    /// </summary>
    public class PersonData
    {
        [JsonPropertyName("from_id")]
        public string? FromId { set; get; }

        [JsonPropertyName("from_login")]
        public string? FromLogin { set; get; }

        [JsonPropertyName("from_name")]
        public string? FromName { set; get; }

        [JsonPropertyName("to_id")]
        public string? ToId { set; get; }

        [JsonPropertyName("to_login")]
        public string? ToLogin { set; get; }

        [JsonPropertyName("to_name")]
        public string? ToName { set; get; }

        [JsonPropertyName("followed_at")]
        public string? FollowedAt { set; get; }
    }
}
