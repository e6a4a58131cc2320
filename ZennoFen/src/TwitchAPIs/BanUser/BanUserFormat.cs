using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace ZennoFen.TwitchAPIs.BanUser
{
    /// <summary>
    /// Ban or timeout request body: {"data":{"user_id","duration","reason"}}. A duration of 0
    /// leaves "duration" out, which makes the request a permanent ban.
    /// </summary>
    public class Format
    {
        [JsonPropertyName("data")]
        public BanData? Data { set; get; }

        public Format(string userId, int duration, string reason)
        {
            Data = new BanData() { UserId = userId, Duration = duration, Reason = reason };
        }
    }

    public class BanData
    {
        [JsonPropertyName("user_id")]
        public string? UserId { set; get; }

        /// <summary>
        /// Timeout in seconds; 0 is not written.
        /// </summary>
        [JsonPropertyName("duration")]
        [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
        public int Duration { set; get; }

        [JsonPropertyName("reason")]
        public string? Reason { set; get; }
    }

    /// <summary>
    /// Answer to a ban or timeout; EndTime is null for a permanent ban.
    /// </summary>
    public class ResponseFormat
    {
        [JsonPropertyName("data")]
        public List<ResponseLine>? Data { set; get; }
    }

    public class ResponseLine
    {
        [JsonPropertyName("broadcaster_id")]
        public string? BroadcasterId { set; get; }

        [JsonPropertyName("moderator_id")]
        public string? ModeratorId { set; get; }

        [JsonPropertyName("user_id")]
        public string? UserId { set; get; }

        [JsonPropertyName("created_at")]
        public string? CreatedAt { set; get; }

        [JsonPropertyName("end_time")]
        public string? EndTime { set; get; }
    }
}
