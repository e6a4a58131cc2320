/*
 * Holds the JSON shape of a live-stream lookup for System.Text.Json: Streams wraps one page of
 * StreamData entries plus the shared paging cursor type. Each property is bound by its
 * JsonPropertyName, not by its C# name, so a property can be renamed freely but the attribute text
 * must match the API key exactly. Keys missing from the JSON leave reference properties null and
 * the int and bool ones at 0 and false.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace ZennoFen.TwitchAPIs.GetStream
{
    /// <summary>
    /// Live stream listing; offline channels are simply missing from Data.
    /// </summary>
    public class Streams
    {
        [JsonPropertyName("data")]
        public List<StreamData>? Data { set; get; }

        [JsonPropertyName("pagination")]
        public TwitchAPIPagination? Pagination { set; get; }
    }

    /// <summary>
    /// One live stream.
    /// </summary>
    public class StreamData
    {
        [JsonPropertyName("id")]
        public string? Id { set; get; }

        [JsonPropertyName("user_id")]
        public string? UserId { set; get; }

        [JsonPropertyName("user_login")]
        public string? UserLogin { set; get; }

        [JsonPropertyName("user_name")]
        public string? UserName { set; get; }

        [JsonPropertyName("game_id")]
        public string? GameId { set; get; }

        [JsonPropertyName("game_name")]
        public string? GameName { set; get; }

        [JsonPropertyName("type")]
        public string? Type { set; get; }

        [JsonPropertyName("title")]
        public string? Title { set; get; }

        [JsonPropertyName("tags")]
        public List<string>? Tags { set; get; }

        [JsonPropertyName("viewer_count")]
        public int ViewerCount { set; get; }

        /// <summary>
        /// Kept as the raw timestamp text; nothing here parses it, so callers must do that
        /// themselves.
        /// </summary>
        [JsonPropertyName("started_at")]
        public string? StartedAt { set; get; }

        [JsonPropertyName("language")]
        public string? Language { set; get; }

        [JsonPropertyName("thumbnail_url")]
        public string? ThumbnailUrl { set; get; }

        [JsonPropertyName("is_mature")]
        public bool IsMature { set; get; }
    }
}
