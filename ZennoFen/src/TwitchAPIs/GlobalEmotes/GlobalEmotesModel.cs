using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace ZennoFen.TwitchAPIs.GlobalEmotes
{
    /// <summary>
    /// Global emote listing; Template holds placeholders filled per emote.
    /// </summary>
    public class GlobalEmotes
    {
        [JsonPropertyName("data")]
        public List<GlobalEmoteLine>? Data { set; get; }

        [JsonPropertyName("template")]
        public string? Template { set; get; }
    }

    public class GlobalEmoteLine
    {
        [JsonPropertyName("id")]
        public string? Id { set; get; }

        [JsonPropertyName("name")]
        public string? Name { set; get; }

        [JsonPropertyName("images")]
        public Dictionary<string, string>? Images { set; get; }

        [JsonPropertyName("format")]
        public List<string>? Format { set; get; }

        [JsonPropertyName("scale")]
        public List<string>? Scale { set; get; }

        [JsonPropertyName("theme_mode")]
        public List<string>? ThemeMode { set; get; }

        /// <summary>
        /// Picks format, theme and scale by the same rules as a channel emote (animated before
        /// static, light before dark, smallest scale first) and fills the template with them.
        /// </summary>
        public string GetImageUrl(string template)
        {
            ChannelEmotes.ChannelEmoteLine line = new ChannelEmotes.ChannelEmoteLine()
            {
                Id = Id,
                Format = Format,
                Scale = Scale,
                ThemeMode = ThemeMode,
            };
            return line.GetImageUrl(template);
        }
    }
}
