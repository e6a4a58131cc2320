using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace ZennoFen.TwitchAPIs.UserInfo
{
    /// <summary>
    /// User lookup answer; unknown logins are missing from Data.
    /// </summary>
    public class UserList
    {
        [JsonPropertyName("data")]
        public List<User>? Data { set; get; }
    }

    /// <summary>
    /// One Twitch user. Id is the numeric internal id, Login the login name.
    /// </summary>
    public class User
    {
        [JsonPropertyName("id")]
        public string? Id { set; get; }

        [JsonPropertyName("login")]
        public string? Login { set; get; }

        [JsonPropertyName("display_name")]
        public string? Display_name { set; get; }

        [JsonPropertyName("type")]
        public string? Type { set; get; }

        [JsonPropertyName("broadcaster_type")]
        public string? Broadcaster_type { set; get; }

        [JsonPropertyName("description")]
        public string? Description { set; get; }

        [JsonPropertyName("profile_image_url")]
        public string? Profile_image_url { set; get; }

        [JsonPropertyName("offline_image_url")]
        public string? Offline_image_url { set; get; }

        [JsonPropertyName("view_count")]
        public long View_count { set; get; }

        [JsonPropertyName("created_at")]
        public string? Created_at { set; get; }
    }
}
