using System.Text.Json.Serialization;

namespace ZennoFen.TwitchAPIs
{
    /// <summary>
    /// Paging block of a listing response; an empty or missing cursor means the last page.
    /// </summary>
    public class TwitchAPIPagination
    {
        [JsonPropertyName("cursor")]
        public string? Cursor { set; get; }
    }
}
