using System.Text.Json.Serialization;

namespace ZennoFen.TwitchAPIs.CustomPowerUp
{
    /// <summary>
    /// One custom power-up: like a channel point reward, but paid in bits.
    /// </summary>
    public class PowerUpLine
    {
        [JsonPropertyName("id")]
        public string? Id { set; get; }

        [JsonPropertyName("title")]
        public string? Title { set; get; }

        [JsonPropertyName("prompt")]
        public string? Prompt { set; get; }

        [JsonPropertyName("bits")]
        public int Bits { set; get; }

        [JsonPropertyName("is_enabled")]
        public bool Is_enabled { set; get; }

        [JsonPropertyName("is_paused")]
        public bool Is_paused { set; get; }
    }
}
