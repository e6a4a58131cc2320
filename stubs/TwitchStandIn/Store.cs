// Stands in for Twitch (Helix/IRC/EventSub/PubSub servers) for local runs and tests.
// This file holds the in-memory state every part reads and writes: users, tokens, channels,
// clips, rewards, EventSub subscriptions and the log of what clients sent.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace TwitchStandIn
{
    /// <summary>Thrown by a handler to answer with Twitch's error body and the given status.</summary>
    public class Fail : Exception
    {
        public int Status;
        public Fail(int status, string message) : base(message) { Status = status; }
    }

    /// <summary>One HTTP answer.</summary>
    public class Resp
    {
        public int Status = 200;
        public string Body = "", ContentType = "application/json", Location;
    }

    public class Token
    {
        public string Value, UserId, ClientId;
        public List<string> Scopes = new List<string>();
        public DateTime Expires;
        public bool Alive => Expires > DateTime.UtcNow;
    }

    /// <summary>Everything Twitch keeps about one channel besides the user record itself.</summary>
    public class Channel
    {
        public string Id, Title = "", GameId = "", Language = "en", StreamId;
        public JsonArray Tags = new JsonArray();
        public HashSet<string> Mods = new HashSet<string>(), Vips = new HashSet<string>(), Chatted = new HashSet<string>();
        public List<string> Subscribers = new List<string>();
        public List<JsonObject> Followers = new List<JsonObject>(), Rewards = new List<JsonObject>(), PowerUps = new List<JsonObject>(), Redemptions = new List<JsonObject>(), Markers = new List<JsonObject>();
        /// <summary>user id → end of the timeout, or null for a permanent ban.</summary>
        public Dictionary<string, DateTime?> Bans = new Dictionary<string, DateTime?>();
        public JsonObject Chat;
        /// <summary>Start of the live stream, or null while offline.</summary>
        public DateTime? Live;
        public int Viewers;
        public DateTime LastAd = DateTime.MinValue, LastShoutout = DateTime.MinValue;
        public Dictionary<string, DateTime> ShoutoutTo = new Dictionary<string, DateTime>();

        public bool Banned(string userId) => Bans.TryGetValue(userId, out var end) && (end == null || end > DateTime.UtcNow);
    }

    /// <summary>One EventSub subscription on a WebSocket session.</summary>
    public class Sub
    {
        public string Id, Type, Version, SessionId, CreatedAt;
        public JsonObject Condition;

        public string BroadcasterId => Store.S(Condition["broadcaster_user_id"] ?? Condition["broadcaster_id"]);

        public JsonObject ToJson() => new JsonObject
        {
            ["id"] = Id, ["status"] = "enabled", ["type"] = Type, ["version"] = Version,
            ["condition"] = Condition.DeepClone(), ["created_at"] = CreatedAt, ["cost"] = 0,
            ["transport"] = new JsonObject { ["method"] = "websocket", ["session_id"] = SessionId },
        };
    }

    public static class Store
    {
        static readonly object Lock = new object();
        static readonly Random rnd = new Random();
        public static int HttpPort, WsPort;
        public static string Base => "http://127.0.0.1:" + HttpPort;
        /// <summary>The client id the www page carries and GQL accepts.</summary>
        public static readonly string WebClientId = Rand(30);
        public static readonly Dictionary<string, JsonObject> Users = new Dictionary<string, JsonObject>();
        public static readonly Dictionary<string, Channel> Channels = new Dictionary<string, Channel>();
        public static readonly Dictionary<string, Token> Tokens = new Dictionary<string, Token>();
        /// <summary>reward id → the client id that created it (only that client may manage it).</summary>
        public static readonly Dictionary<string, string> RewardOwner = new Dictionary<string, string>();
        public static readonly Dictionary<string, string> Games = new Dictionary<string, string>();
        public static readonly List<JsonObject> Clips = new List<JsonObject>(), Emotes = new List<JsonObject>(), Log = new List<JsonObject>();
        public static readonly List<Sub> Subs = new List<Sub>();
        /// <summary>The login the authorize page treats as signed in; the first seeded user when unset.</summary>
        public static string SignedIn;
        static int nextId = 100000;

        [ThreadStatic] static List<Action> sends;

        /// <summary>
        /// Runs f under the state lock. Socket sends made meanwhile (Later) go out after the lock
        /// is released: Mono's SslStream.Write waits on the thread pool, which threads blocked on
        /// the lock would starve.
        /// </summary>
        public static T Run<T>(Func<T> f)
        {
            List<Action> mine;
            T result;
            lock (Lock)
            {
                sends = new List<Action>();
                try { result = f(); }
                finally { mine = sends; sends = null; }
            }
            foreach (var send in mine) { send(); }
            return result;
        }

        public static void Run(Action a) => Run<object>(() => { a(); return null; });
        public static void Later(Action send) { if (sends != null) { sends.Add(send); } else { send(); } }

        public static string Rand(int n) => new string(Enumerable.Range(0, n).Select(_ => "abcdefghijklmnopqrstuvwxyz0123456789"[rnd.Next(36)]).ToArray());
        public static string NewId() => (nextId++).ToString();
        public static string Time(DateTime t) => t.ToUniversalTime().ToString("yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture);
        public static string Now() => Time(DateTime.UtcNow);

        public static DateTime Date(string s) => DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out var d) ? d : throw new Fail(400, "Invalid RFC3339 date: " + s);

        public static string S(JsonNode n) => n == null ? null : n.GetValueKind() == JsonValueKind.String ? n.GetValue<string>() : n.ToJsonString();
        public static int I(JsonNode n) => n == null ? 0 : (int)decimal.Parse(S(n), CultureInfo.InvariantCulture);
        public static bool B(JsonNode n) => n != null && (n.GetValueKind() == JsonValueKind.True || S(n) == "true");
        public static JsonArray Arr(IEnumerable<JsonNode> items) => new JsonArray(items.Select(x => x?.DeepClone()).ToArray());

        public static JsonObject User(string id) => id != null && Users.TryGetValue(id, out var u) ? u : null;
        public static JsonObject UserByLogin(string login) => Users.Values.FirstOrDefault(u => string.Equals(S(u["login"]), login, StringComparison.OrdinalIgnoreCase));
        public static string Login(string id) => S(User(id)?["login"]);
        public static string Name(string id) => S(User(id)?["display_name"]);

        /// <summary>
        /// Adds a user (or updates the fields given for a known login), with a channel and,
        /// when "token" or "scopes" is given, an access token.
        /// </summary>
        public static JsonObject AddUser(JsonObject s)
        {
            string login = S(s["login"])?.ToLowerInvariant();
            if (string.IsNullOrEmpty(login)) { throw new Fail(400, "user needs a login"); }
            var u = UserByLogin(login);
            if (u == null)
            {
                string id = S(s["id"]) ?? NewId();
                u = new JsonObject
                {
                    ["id"] = id, ["login"] = login, ["display_name"] = login, ["type"] = "", ["broadcaster_type"] = "",
                    ["description"] = "", ["profile_image_url"] = Base + "/profile/" + login + ".png", ["offline_image_url"] = "",
                    ["view_count"] = 0, ["created_at"] = Now(),
                };
                Users[id] = u;
                Channels[id] = new Channel
                {
                    Id = id,
                    Chat = new JsonObject
                    {
                        ["broadcaster_id"] = id, ["emote_mode"] = false, ["follower_mode"] = false, ["follower_mode_duration"] = null,
                        ["non_moderator_chat_delay"] = false, ["non_moderator_chat_delay_duration"] = null, ["slow_mode"] = false,
                        ["slow_mode_wait_time"] = null, ["subscriber_mode"] = false, ["unique_chat_mode"] = false,
                    },
                };
            }
            foreach (var k in new[] { "display_name", "description", "profile_image_url", "created_at", "broadcaster_type" })
            {
                if (s[k] != null) { u[k] = S(s[k]); }
            }
            if (s["token"] != null || s["scopes"] != null)
            {
                var scopes = (s["scopes"] as JsonArray)?.Select(S).ToList() ?? new List<string>();
                AddToken(S(u["id"]), S(s["client_id"]) ?? "standin-client", scopes, s["expires_in"] == null ? 14400 : I(s["expires_in"]), S(s["token"]));
            }
            return u;
        }

        public static JsonObject EnsureUser(string login) => UserByLogin(login) ?? AddUser(new JsonObject { ["login"] = login });

        public static Token AddToken(string userId, string clientId, List<string> scopes, int expiresIn, string value = null)
        {
            var t = new Token { Value = value ?? Rand(30), UserId = userId, ClientId = clientId, Scopes = scopes, Expires = DateTime.UtcNow.AddSeconds(expiresIn) };
            Tokens[t.Value] = t;
            return t;
        }

        public static JsonObject ChannelJson(Channel c) => new JsonObject
        {
            ["broadcaster_id"] = c.Id, ["broadcaster_login"] = Login(c.Id), ["broadcaster_name"] = Name(c.Id),
            ["broadcaster_language"] = c.Language, ["game_id"] = c.GameId, ["game_name"] = Games.TryGetValue(c.GameId, out var g) ? g : "",
            ["title"] = c.Title, ["delay"] = 0, ["tags"] = c.Tags.DeepClone(), ["content_classification_labels"] = new JsonArray(),
            ["is_branded_content"] = false,
        };

        public static JsonObject StreamJson(Channel c)
        {
            return new JsonObject
            {
                ["id"] = c.StreamId, ["user_id"] = c.Id, ["user_login"] = Login(c.Id), ["user_name"] = Name(c.Id),
                ["game_id"] = c.GameId, ["game_name"] = ChannelJson(c)["game_name"].DeepClone(), ["type"] = "live", ["title"] = c.Title,
                ["tags"] = c.Tags.DeepClone(), ["viewer_count"] = c.Viewers, ["started_at"] = Time(c.Live.Value),
                ["language"] = c.Language, ["thumbnail_url"] = Base + "/previews/live_user_" + Login(c.Id) + "-{width}x{height}.jpg",
                ["is_mature"] = false,
            };
        }

        /// <summary>Records what a client sent so runs and tests can read it back through /_control/log.</summary>
        public static void Record(string kind, string who, string text, JsonNode body = null, int status = 0)
        {
            Log.Add(new JsonObject { ["seq"] = Log.Count + 1, ["kind"] = kind, ["who"] = who, ["text"] = text, ["body"] = body?.DeepClone(), ["status"] = status, ["at"] = Now() });
        }
    }
}
