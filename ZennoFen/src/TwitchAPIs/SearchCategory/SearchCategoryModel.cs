using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace ZennoFen.TwitchAPIs.SearchCategory
{
    /// <summary>
    /// Category search answer.
    /// </summary>
    public class CategoryList
    {
        [JsonPropertyName("data")]
        public List<CategoryLine>? Data { set; get; }

        [JsonPropertyName("pagination")]
        public TwitchAPIPagination? Pagination { set; get; }
    }

    /// <summary>
    /// One category (game); Id is what a stream info update takes as game id.
    /// </summary>
    public class CategoryLine
    {
        [JsonPropertyName("id")]
        public string? Id { set; get; }

        [JsonPropertyName("name")]
        public string? Name { set; get; }

        [JsonPropertyName("box_art_url")]
        public string? BoxArtUrl { set; get; }
    }
}
