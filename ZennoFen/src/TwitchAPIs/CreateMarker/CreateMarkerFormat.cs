/*
 * Describes the stream marker request body: one JSON object carrying the user_id and description
 * properties.
 */
using System.Text.Json.Serialization;

namespace ZennoFen.TwitchAPIs.CreateMarker
{
    /// <summary>
    /// Stream marker request body.
    /// </summary>
    public class Format
    {
        [JsonPropertyName("user_id")]
        public string? UserId { set; get; }

        [JsonPropertyName("description")]
        public string? Description { set; get; }
    }
}
