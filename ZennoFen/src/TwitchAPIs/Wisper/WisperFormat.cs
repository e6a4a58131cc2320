using System.Text.Json.Serialization;

namespace ZennoFen.TwitchAPIs.Wisper
{
    /// <summary>
    /// Whisper request body; sender and receiver go in the query.
    /// </summary>
    public class Format
    {
        [JsonPropertyName("message")]
        public string? Message { set; get; }
    }
}
