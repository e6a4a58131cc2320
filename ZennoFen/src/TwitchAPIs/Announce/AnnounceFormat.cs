using System.Text.Json.Serialization;

namespace ZennoFen.TwitchAPIs.Announce
{
    /// <summary>
    /// Announcement colours. The names are sent as they are, so they stay lower-case; primary is
    /// the channel's accent colour.
    /// </summary>
    public enum Color
    {
        primary,
        blue,
        green,
        orange,
        purple,
    }

    /// <summary>
    /// Announcement request body.
    /// </summary>
    public class Format
    {
        [JsonPropertyName("message")]
        public string? Message { set; get; }

        [JsonPropertyName("color")]
        public Color Color { set; get; }
    }
}
