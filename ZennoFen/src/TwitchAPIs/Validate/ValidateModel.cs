using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace ZennoFen.TwitchAPIs.Validate
{
    /// <summary>
    /// Token validation answer. A bad token gives Status 401 and a Message, with the other fields
    /// empty.
    /// </summary>
    public class Info
    {
        [JsonPropertyName("status")]
        public int Status { set; get; }

        [JsonPropertyName("message")]
        public string? Message { set; get; }

        [JsonPropertyName("client_id")]
        public string? ClientId { set; get; }

        [JsonPropertyName("login")]
        public string? LoginId { set; get; }

        [JsonPropertyName("scopes")]
        public List<string>? Scopes { set; get; }

        [JsonPropertyName("user_id")]
        public string? InternalID { set; get; }

        /// <summary>
        /// 残り有効秒数
        /// </summary>
        [JsonPropertyName("expires_in")]
        public int ExpiresIn { set; get; }
    }
}
