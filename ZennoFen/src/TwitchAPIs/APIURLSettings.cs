using System;
using System.Collections.Generic;

namespace ZennoFen.TwitchAPIs
{
    /// <summary>
    /// Every Twitch address the library talks to. The members are settable, and the environment
    /// variable ZENNOFEN_TWITCH_STANDIN (e.g. "http://127.0.0.1:18080") points them all at a local
    /// stand-in when the class is first used.
    /// </summary>
    public static class APIURLSettings
    {
        /// <summary>
        /// Helix の基底 URL。List の値を後ろに繋げて使う
        /// </summary>
        public static string TwitchAPIURLBase { get; set; } = "https://api.twitch.tv/helix/";

        /// <summary>
        /// Token validation URL, used alone with the token in the Authorization header.
        /// </summary>
        public static string TwitchAuthURLBase { get; set; } = "https://id.twitch.tv/oauth2/validate";

        /// <summary>
        /// OAuth authorize page; the auth server appends the query.
        /// </summary>
        public static string TwitchAuthorizeURL { get; set; } = "https://id.twitch.tv/oauth2/authorize";

        /// <summary>
        /// Redirect page used when the local auth server cannot be used.
        /// </summary>
        public static string TwitchAlternativeTokenURL { get; set; } = "https://twitchapps.com/tokengen/";

        public static string TwitchIRCURL { get; set; } = "wss://irc-ws.chat.twitch.tv:443";

        public static string TwitchEventSubURL { get; set; } = "wss://eventsub.wss.twitch.tv/ws";

        public static string TwitchPUBSUBURL { get; set; } = "wss://pubsub-edge.twitch.tv";

        public static string TwitchGQLURL { get; set; } = "https://gql.twitch.tv/gql";

        /// <summary>
        /// Public site, read for the official client id.
        /// </summary>
        public static string TwitchWWWURL { get; set; } = "https://www.twitch.tv/";

        /// <summary>
        /// With the stand-in, REST goes to the given address and the websockets to the same host
        /// one port higher over TLS, e.g. 18080 gives wss://127.0.0.1:18081/irc.
        /// </summary>
        static APIURLSettings()
        {
            string standIn = Environment.GetEnvironmentVariable("ZENNOFEN_TWITCH_STANDIN");
            if (string.IsNullOrEmpty(standIn)) { return; }

            string baseUrl = standIn.TrimEnd('/');
            Uri uri = new Uri(baseUrl);
            string ws = "wss://" + uri.Host + ":" + (uri.Port + 1).ToString();

            TwitchAPIURLBase = baseUrl + "/helix/";
            TwitchAuthURLBase = baseUrl + "/oauth2/validate";
            TwitchAuthorizeURL = baseUrl + "/oauth2/authorize";
            TwitchAlternativeTokenURL = baseUrl + "/tokengen/";
            TwitchGQLURL = baseUrl + "/gql";
            TwitchWWWURL = baseUrl + "/";
            TwitchIRCURL = ws + "/irc";
            TwitchEventSubURL = ws + "/ws";
            TwitchPUBSUBURL = ws + "/pubsub";
        }

        /// <summary>
        /// Helix の各エンドポイント
        /// </summary>
        public enum URLExt
        {
            Announce,
            Wisper,
            Mod,
            UnMod,
            Vip,
            UnVip,
            Timeout,
            Ban,
            UnBan,
            ShoutOut,
            StartAd,
            CreateMarker,
            ChannelPoint,
            CustomRewardRedemption,
            EventSubSubscription,
            Channels,
            Clips,
            Subscriptions,
            Streams,
            Users,
            Followers,
            SearchCategories,
            GlobalEmotes,
            ChannelEmotes,
            ChatSettings,
        }

        /// <summary>
        /// Paths relative to TwitchAPIURLBase, without a leading slash. Several share one path and
        /// differ only in the HTTP method the caller uses.
        /// </summary>
        public static readonly Dictionary<URLExt, string> List = new Dictionary<URLExt, string>
        {
            { URLExt.Announce, "chat/announcements" },
            { URLExt.Wisper, "whispers" },
            { URLExt.Mod, "moderation/moderators" },
            { URLExt.UnMod, "moderation/moderators" },
            { URLExt.Vip, "channels/vips" },
            { URLExt.UnVip, "channels/vips" },
            { URLExt.Timeout, "moderation/bans" },
            { URLExt.Ban, "moderation/bans" },
            { URLExt.UnBan, "moderation/bans" },
            { URLExt.ShoutOut, "chat/shoutouts" },
            { URLExt.StartAd, "channels/commercial" },
            { URLExt.CreateMarker, "streams/markers" },
            { URLExt.ChannelPoint, "channel_points/custom_rewards" },
            { URLExt.CustomRewardRedemption, "channel_points/custom_rewards/redemptions" },
            { URLExt.EventSubSubscription, "eventsub/subscriptions" },
            { URLExt.Channels, "channels" },
            { URLExt.Clips, "clips" },
            { URLExt.Subscriptions, "subscriptions" },
            { URLExt.Streams, "streams" },
            { URLExt.Users, "users" },
            // Legacy endpoint: the caller asks by to_id.
            { URLExt.Followers, "users/follows" },
            { URLExt.SearchCategories, "search/categories" },
            { URLExt.GlobalEmotes, "chat/emotes/global" },
            { URLExt.ChannelEmotes, "chat/emotes" },
            { URLExt.ChatSettings, "chat/settings" },
        };
    }
}
