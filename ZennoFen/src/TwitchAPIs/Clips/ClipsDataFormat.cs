/*
 * Maps one page of a clips response. Format holds the list of clip records under "data" together
 * with a pagination object. Each Data record carries the clip's ids, URLs, creator, title and
 * counts exactly as read from JSON, with no conversion or checks.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace ZennoFen.TwitchAPIs.Clips
{
    public class Data
    {
        [JsonPropertyName("id")]
        public string? Id { set; get; }

        [JsonPropertyName("url")]
        public string? Url { set; get; }

        [JsonPropertyName("embed_url")]
        public string? EmbedUrl { set; get; }

        [JsonPropertyName("broadcaster_id")]
        public string? BroadcasterId { set; get; }

        [JsonPropertyName("broadcaster_name")]
        public string? BroadcasterName { set; get; }

        [JsonPropertyName("creator_id")]
        public string? CreatorId { set; get; }

        [JsonPropertyName("creator_name")]
        public string? CreatorName { set; get; }

        [JsonPropertyName("video_id")]
        public string? VideoId { set; get; }

        [JsonPropertyName("game_id")]
        public string? GameId { set; get; }

        [JsonPropertyName("language")]
        public string? Language { set; get; }

        [JsonPropertyName("title")]
        public string? Title { set; get; }

        /// <summary>
        /// The numeric fields are decimal, so both integral and fractional JSON numbers
        /// deserialize.
        /// </summary>
        [JsonPropertyName("view_count")]
        public decimal ViewCount { set; get; }

        /// <summary>
        /// Kept as the raw string; no date parsing happens here.
        /// </summary>
        [JsonPropertyName("created_at")]
        public string? CreatedAt { set; get; }

        [JsonPropertyName("thumbnail_url")]
        public string? ThumbnailUrl { set; get; }

        [JsonPropertyName("duration")]
        public decimal Duration { set; get; }

        /// <summary>
        /// Nullable, so a JSON null stays null instead of becoming 0.
        /// </summary>
        [JsonPropertyName("vod_offset")]
        public decimal? VodOffset { set; get; }
    }

    public class Format
    {
        /// <summary>
        /// Null when the response has no "data" field.
        /// </summary>
        [JsonPropertyName("data")]
        public List<Data>? Data { set; get; }

        [JsonPropertyName("pagination")]
        public TwitchAPIPagination? Pagination { set; get; }
    }
}
