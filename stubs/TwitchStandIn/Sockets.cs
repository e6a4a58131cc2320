// Stands in for Twitch (Helix/IRC/EventSub/PubSub servers) for local runs and tests.
// This file holds the three WebSocket servers: IRC chat (/irc), EventSub (/ws) and PubSub (/pubsub).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using WebSocketSharp;
using WebSocketSharp.Server;
using static TwitchStandIn.Store;

namespace TwitchStandIn
{
    /// <summary>One IRC chat connection (tmi.twitch.tv over WebSocket).</summary>
    public class Irc : WebSocketBehavior
    {
        static readonly List<Irc> live = new List<Irc>();
        static readonly string[] knownCaps = { "twitch.tv/tags", "twitch.tv/commands", "twitch.tv/membership" };
        string pass, nick;
        JsonObject me;
        readonly HashSet<string> caps = new HashSet<string>(), chans = new HashSet<string>();

        protected override void OnOpen() => Run(() => live.Add(this));
        protected override void OnClose(CloseEventArgs e) => Run(() => live.Remove(this));
        protected override void OnMessage(MessageEventArgs e) => Run(() =>
        {
            foreach (var l in e.Data.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries)) { Line(l); }
        });

        void Out(string line) => Later(() =>
        {
            try { if (State == WebSocketState.Open) { Send(line + "\r\n"); } }
            catch (Exception) { }
        });

        /// <summary>Drops the tag block for clients that did not ask for twitch.tv/tags.</summary>
        void Deliver(string line) => Out(line.StartsWith("@") && !caps.Contains("twitch.tv/tags") ? line.Substring(line.IndexOf(' ') + 1) : line);

        void Line(string l)
        {
            if (l.StartsWith("@")) { l = l.Substring(l.IndexOf(' ') + 1); }
            int sp = l.IndexOf(' ');
            string cmd = (sp < 0 ? l : l.Substring(0, sp)).ToUpperInvariant(), rest = sp < 0 ? "" : l.Substring(sp + 1);
            int colon = rest.IndexOf(':');
            string target = (colon < 0 ? rest : rest.Substring(0, colon)).Trim().TrimStart('#').ToLowerInvariant(), text = colon < 0 ? rest : rest.Substring(colon + 1);
            Record("irc", nick, cmd == "PASS" ? "PASS ***" : l);
            // PART and any other command fall through and are silently ignored, so a joined
            // channel is never left. Twitch handles PART by leaving the channel and answers
            // unknown commands with 421.
            switch (cmd)
            {
                case "PASS": pass = rest.StartsWith("oauth:") ? rest.Substring(6) : rest; break;
                case "NICK": nick = rest.Trim().ToLowerInvariant(); LogIn(); break;
                case "PING": Out(":tmi.twitch.tv PONG tmi.twitch.tv :" + (text == "" ? "tmi.twitch.tv" : text)); break;
                case "CAP":
                    var want = text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    bool ok = want.All(knownCaps.Contains);
                    if (ok) { caps.UnionWith(want); }
                    Out(":tmi.twitch.tv CAP * " + (ok ? "ACK" : "NAK") + " :" + string.Join(" ", want));
                    break;
                case "JOIN": if (me != null) { Join(target); } break;
                case "PRIVMSG": if (me != null) { Say(target, text); } break;
            }
        }

        static string Source(string login) => ":" + login + "!" + login + "@" + login + ".tmi.twitch.tv";

        void LogIn()
        {
            Tokens.TryGetValue(pass ?? "", out var t);
            // A token with chat:read whose user matches the nick is required, so an anonymous
            // justinfan login fails here, while Twitch lets such a connection read chat without a
            // token.
            var u = t != null && t.Alive && t.Scopes.Contains("chat:read") ? User(t.UserId) : null;
            if (u == null || S(u["login"]) != nick)
            {
                Out(":tmi.twitch.tv NOTICE * :Login authentication failed");
                Later(() => Context.WebSocket.CloseAsync());
                return;
            }
            me = u;
            foreach (var x in new[] { "001 {0} :Welcome, GLHF!", "002 {0} :Your host is tmi.twitch.tv", "003 {0} :This server is rather new", "004 {0} :-", "375 {0} :-", "372 {0} :You are in a maze of twisty passages.", "376 {0} :>" })
            {
                Out(":tmi.twitch.tv " + string.Format(x, nick));
            }
        }

        void Join(string ch)
        {
            var owner = UserByLogin(ch);
            if (owner == null)
            {
                Deliver("@msg-id=msg_channel_suspended :tmi.twitch.tv NOTICE #" + ch + " :This channel does not exist or has been suspended.");
                return;
            }
            var c = Channels[S(owner["id"])];
            chans.Add(ch);
            Out(Source(nick) + " JOIN #" + ch);
            Out(":" + nick + ".tmi.twitch.tv 353 " + nick + " = #" + ch + " :" + nick);
            Out(":" + nick + ".tmi.twitch.tv 366 " + nick + " #" + ch + " :End of /NAMES list");
            if (caps.Contains("twitch.tv/commands"))
            {
                Deliver(Tagged(UserTags(c, me), null, ":tmi.twitch.tv USERSTATE #" + ch));
                Deliver(RoomStateLine(c));
            }
            foreach (var o in live.Where(x => x != this && x.chans.Contains(ch) && x.caps.Contains("twitch.tv/membership"))) { o.Out(Source(nick) + " JOIN #" + ch); }
        }

        /// <summary>A client's PRIVMSG: relayed to the others in the channel unless the sender is banned.</summary>
        void Say(string ch, string text)
        {
            if (!chans.Contains(ch)) { return; }
            var c = Channels[S(UserByLogin(ch)["id"])];
            var id = S(me["id"]);
            if (c.Banned(id))
            {
                Deliver(c.Bans[id] == null
                    ? "@msg-id=msg_banned :tmi.twitch.tv NOTICE #" + ch + " :You are permanently banned from talking in " + ch + "."
                    : "@msg-id=msg_timedout :tmi.twitch.tv NOTICE #" + ch + " :You are timed out for " + (int)(c.Bans[id].Value - DateTime.UtcNow).TotalSeconds + " more seconds.");
                return;
            }
            Chat(c, me, text, null, this);
            if (caps.Contains("twitch.tv/commands")) { Deliver(Tagged(UserTags(c, me), null, ":tmi.twitch.tv USERSTATE #" + ch)); }
        }

        /// <summary>The tags Twitch puts on a user's lines in a channel; badges follow the channel's roles.</summary>
        static Dictionary<string, string> UserTags(Channel c, JsonObject u)
        {
            string id = S(u["id"]);
            bool mod = c.Mods.Contains(id), vip = c.Vips.Contains(id), sub = c.Subscribers.Contains(id);
            var badges = new[] { id == c.Id ? "broadcaster/1" : null, mod ? "moderator/1" : null, vip ? "vip/1" : null, sub ? "subscriber/0" : null };
            return new Dictionary<string, string>
            {
                ["badge-info"] = "", ["badges"] = string.Join(",", badges.Where(x => x != null)), ["color"] = "", ["display-name"] = S(u["display_name"]),
                ["emotes"] = "", ["mod"] = mod ? "1" : "0", ["room-id"] = c.Id, ["subscriber"] = sub ? "1" : "0", ["turbo"] = "0",
                ["user-id"] = id, ["user-type"] = mod ? "mod" : "", ["vip"] = vip ? "1" : "0",
            };
        }

        /// <summary>Prefixes a line with its tags (escaped as IRCv3 says); caller tags are added last and win.</summary>
        static string Tagged(Dictionary<string, string> tags, JsonObject extra, string rest)
        {
            tags["tmi-sent-ts"] = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds().ToString();
            foreach (var kv in extra ?? new JsonObject()) { tags[kv.Key] = S(kv.Value); }
            return "@" + string.Join(";", tags.Select(kv => kv.Key + "=" + (kv.Value ?? "").Replace("\\", "\\\\").Replace(";", "\\:").Replace(" ", "\\s"))) + " " + rest;
        }

        static int ToChannel(Channel c, string line, Irc except = null)
        {
            var to = live.Where(x => x != except && x.chans.Contains(Login(c.Id))).ToList();
            foreach (var s in to) { s.Deliver(line); }
            return to.Count;
        }

        /// <summary>A chat line from u to every client in the channel; first-msg marks u's first line there.</summary>
        public static int Chat(Channel c, JsonObject u, string text, JsonObject extra, Irc except = null)
        {
            var t = UserTags(c, u);
            t["first-msg"] = c.Chatted.Add(S(u["id"])) ? "1" : "0";
            t["id"] = Guid.NewGuid().ToString();
            return ToChannel(c, Tagged(t, extra, Source(S(u["login"])) + " PRIVMSG #" + Login(c.Id) + " :" + text), except);
        }

        public static int UserNotice(Channel c, JsonObject u, string msgId, string text, JsonObject extra)
        {
            var t = UserTags(c, u);
            t["id"] = Guid.NewGuid().ToString();
            t["login"] = S(u["login"]);
            t["msg-id"] = msgId;
            t["system-msg"] = S(u["display_name"]) + " " + msgId;
            return ToChannel(c, Tagged(t, extra, ":tmi.twitch.tv USERNOTICE #" + Login(c.Id) + (string.IsNullOrEmpty(text) ? "" : " :" + text)));
        }

        /// <summary>Clears the whole chat (userId null), or one user's lines for a ban or a timeout.</summary>
        public static int ClearChat(Channel c, string userId, int? duration)
        {
            var t = new Dictionary<string, string> { ["room-id"] = c.Id };
            if (userId != null) { t["target-user-id"] = userId; }
            if (userId != null && duration != null) { t["ban-duration"] = duration.ToString(); }
            return ToChannel(c, Tagged(t, null, ":tmi.twitch.tv CLEARCHAT #" + Login(c.Id) + (userId == null ? "" : " :" + Login(userId))));
        }

        static string RoomStateLine(Channel c)
        {
            var s = c.Chat;
            return "@emote-only=" + (B(s["emote_mode"]) ? 1 : 0) + ";followers-only=" + (B(s["follower_mode"]) ? I(s["follower_mode_duration"]) : -1)
                + ";r9k=" + (B(s["unique_chat_mode"]) ? 1 : 0) + ";room-id=" + c.Id + ";slow=" + I(s["slow_mode_wait_time"])
                + ";subs-only=" + (B(s["subscriber_mode"]) ? 1 : 0) + " :tmi.twitch.tv ROOMSTATE #" + Login(c.Id);
        }

        public static void RoomState(Channel c) => ToChannel(c, RoomStateLine(c));
    }

    /// <summary>One EventSub WebSocket session.</summary>
    public class EventSub : WebSocketBehavior
    {
        static readonly List<EventSub> live = new List<EventSub>();
        string id, pendingId;
        DateTime opened, lastSent, reconnectAsked;
        /// <summary>Set by a reconnect request that closes this connection before the new one is welcomed.</summary>
        bool closeFirst;
        /// <summary>Set once the session is being closed (its subscriptions moved to a reconnected one).</summary>
        DateTime? closeAt;
        const int keepalive = 10;

        public static EventSub Find(string sessionId) => live.FirstOrDefault(s => s.id == sessionId && s.closeAt == null);

        /// <summary>
        /// Welcomes a new session; a connection to a reconnect_url takes over the old session's
        /// subscriptions, and the old connection is closed a little later.
        /// </summary>
        protected override void OnOpen() => Run(() =>
        {
            var old = live.FirstOrDefault(s => s.pendingId != null && s.pendingId == Context.QueryString["reconnect"] && s.closeAt == null);
            id = old?.pendingId ?? Guid.NewGuid().ToString();
            if (old != null)
            {
                foreach (var s in Subs.Where(x => x.SessionId == old.id)) { s.SessionId = id; }
                old.closeAt = DateTime.UtcNow.AddSeconds(3);
                // The close handshake ends before the welcome is sent.
                if (old.closeFirst) { old.closeAt = DateTime.MaxValue; Later(() => old.Context.WebSocket.Close(1000, "Session moved")); }
            }
            opened = DateTime.UtcNow;
            live.Add(this);
            Out(Envelope("session_welcome", null, new JsonObject { ["session"] = Session("connected", null) }));
        });

        protected override void OnClose(CloseEventArgs e) => Run(() =>
        {
            live.Remove(this);
            // The session's subscriptions are deleted as soon as its socket closes, while Twitch
            // keeps them for a time with the status websocket_disconnected.
            Subs.RemoveAll(s => s.SessionId == id);
        });

        JsonObject Session(string status, string url) => new JsonObject
        {
            ["id"] = id, ["status"] = status, ["connected_at"] = Time(opened),
            ["keepalive_timeout_seconds"] = url == null ? keepalive : (int?)null, ["reconnect_url"] = url, ["recovery_url"] = null,
        };

        void Out(string s)
        {
            lastSent = DateTime.UtcNow;
            Later(() =>
            {
                try { if (State == WebSocketState.Open) { Send(s); } }
                catch (Exception) { }
            });
        }

        void Close(ushort code, string reason)
        {
            closeAt = DateTime.MaxValue;
            Later(() => Context.WebSocket.CloseAsync(code, reason));
        }

        static string Envelope(string type, Sub sub, JsonObject payload)
        {
            var md = new JsonObject { ["message_id"] = Guid.NewGuid().ToString(), ["message_type"] = type, ["message_timestamp"] = DateTime.UtcNow.ToString("o") };
            if (sub != null) { md["subscription_type"] = sub.Type; md["subscription_version"] = sub.Version; }
            return new JsonObject { ["metadata"] = md, ["payload"] = payload }.ToJsonString();
        }

        /// <summary>
        /// Sends the event to every live session subscribed to type for that broadcaster (any
        /// broadcaster when null); the broadcaster fields are filled in when the event lacks them.
        /// </summary>
        public static int Notify(string type, string broadcasterId, JsonObject ev)
        {
            int n = 0;
            foreach (var sub in Subs.Where(x => x.Type == type && (broadcasterId == null || x.BroadcasterId == broadcasterId)).ToList())
            {
                var s = Find(sub.SessionId);
                if (s == null) { continue; }
                var e = (JsonObject)ev.DeepClone();
                if (e["broadcaster_user_id"] == null)
                {
                    e["broadcaster_user_id"] = sub.BroadcasterId;
                    e["broadcaster_user_login"] = Login(sub.BroadcasterId);
                    e["broadcaster_user_name"] = Name(sub.BroadcasterId);
                }
                s.Out(Envelope("notification", sub, new JsonObject { ["subscription"] = sub.ToJson(), ["event"] = e }));
                n++;
            }
            return n;
        }

        /// <summary>
        /// Asks one session (or every one when sessionId is null) to move to a new URL; with
        /// closeFirst its connection is closed before the new one is welcomed.
        /// </summary>
        public static JsonArray Reconnect(string sessionId, bool closeFirst)
        {
            var urls = new JsonArray();
            foreach (var s in live.Where(x => x.closeAt == null && (sessionId == null || x.id == sessionId)))
            {
                s.pendingId = Guid.NewGuid().ToString();
                s.reconnectAsked = DateTime.UtcNow;
                s.closeFirst = closeFirst;
                var url = "wss://127.0.0.1:" + WsPort + "/ws?reconnect=" + s.pendingId;
                s.Out(Envelope("session_reconnect", null, new JsonObject { ["session"] = s.Session("reconnecting", url) }));
                urls.Add((JsonNode)url);
            }
            return urls;
        }

        public static JsonArray List() => Arr(live.Where(s => s.closeAt == null).Select(s => new JsonObject
        {
            ["id"] = s.id, ["subscriptions"] = Arr(Subs.Where(x => x.SessionId == s.id).Select(x => (JsonNode)x.Type)),
            ["broadcasters"] = Arr(Subs.Where(x => x.SessionId == s.id).Select(x => Login(x.BroadcasterId)).Distinct().Select(l => (JsonNode)l)),
        }));

        /// <summary>
        /// Runs twice a second: a keepalive on each idle session, and the close of a session that
        /// was moved or did not take its reconnect_url within 30 seconds (4004, as Twitch does).
        /// </summary>
        public static void Tick()
        {
            // A session that never subscribes is kept open indefinitely here, while Twitch closes
            // a connection with 4003 when no subscription is made within a few seconds of the
            // welcome.
            var now = DateTime.UtcNow;
            foreach (var s in live)
            {
                if (s.closeAt != null && now > s.closeAt) { s.Close(1000, "Session moved"); }
                else if (s.closeAt == null && s.pendingId != null && now - s.reconnectAsked > TimeSpan.FromSeconds(30)) { s.Close(4004, "Reconnect grace time expired"); }
                else if (s.closeAt == null && now - s.lastSent >= TimeSpan.FromSeconds(keepalive / 2)) { s.Out(Envelope("session_keepalive", null, new JsonObject())); }
            }
        }
    }

    /// <summary>One PubSub connection: LISTEN/UNLISTEN answered with RESPONSE, PING with PONG.</summary>
    public class PubSub : WebSocketBehavior
    {
        static readonly string[] topics = { "channel-points-channel-v1", "channel-subscribe-events-v1", "channel-bits-events-v2", "whispers" };
        /// <summary>
        /// Only PING and LISTEN/UNLISTEN are answered, and no MESSAGE or RECONNECT frame is ever
        /// sent on a topic, while Twitch PubSub pushes MESSAGE frames for the topics listened to.
        /// </summary>
        protected override void OnMessage(MessageEventArgs e) => Run(() =>
        {
            Record("pubsub", null, e.Data);
            JsonObject m = null;
            try { m = JsonNode.Parse(e.Data) as JsonObject; }
            catch (JsonException) { }
            string type = S(m?["type"]);
            var data = m?["data"] as JsonObject;
            var wanted = (data?["topics"] as JsonArray)?.Select(S).ToList();
            string err = type == "PING" ? null : type != "LISTEN" && type != "UNLISTEN" || wanted == null || wanted.Count == 0 ? "ERR_BADMESSAGE" : Check(wanted, S(data["auth_token"]));
            var answer = err == null ? "{\"type\":\"PONG\"}" : new JsonObject { ["type"] = "RESPONSE", ["error"] = err, ["nonce"] = S(m?["nonce"]) ?? "" }.ToJsonString();
            Later(() => Send(answer));
        });

        /// <summary>Each topic is "name.channelId"; the token must be the channel's own.</summary>
        static string Check(List<string> wanted, string token)
        {
            Tokens.TryGetValue(token ?? "", out var t);
            foreach (var tp in wanted)
            {
                int dot = tp.LastIndexOf('.');
                if (dot < 0 || !topics.Contains(tp.Substring(0, dot))) { return "ERR_BADTOPIC"; }
                if (t == null || !t.Alive || t.UserId != tp.Substring(dot + 1)) { return "ERR_BADAUTH"; }
            }
            return "";
        }
    }
}
