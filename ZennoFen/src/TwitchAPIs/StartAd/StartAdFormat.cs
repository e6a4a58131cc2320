using System.Text.Json.Serialization;

namespace ZennoFen.TwitchAPIs.StartAd
{
    /// <summary>
    /// Commercial request body.
    /// </summary>
    public class Format
    {
        [JsonPropertyName("broadcaster_id")]
        public string? BroadcasterId { set; get; }

        /// <summary>
        /// 広告の長さ(秒)
        /// </summary>
        [JsonPropertyName("length")]
        public int Length { set; get; }
    }
}
