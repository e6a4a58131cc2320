// Stands in for Twitch (Helix/IRC/EventSub/PubSub servers) for local runs and tests.
// This file is the control endpoint under /_control/: it seeds state, injects what a viewer or
// Twitch would do, and reads back what clients sent. It is not part of Twitch's API.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using static TwitchStandIn.Store;

namespace TwitchStandIn
{
    public static class Control
    {
        public static Resp Handle(string method, string path, NameValueCollection q, string body)
        {
            JsonObject b = null;
            if (!string.IsNullOrWhiteSpace(body))
            {
                try { b = JsonNode.Parse(body) as JsonObject; }
                catch (JsonException) { }
                if (b == null) { throw new Fail(400, "control bodies are JSON objects"); }
            }
            switch (method + " " + path)
            {
                case "POST seed": return Helix.Json(Seed(b));
                case "POST chat":
                    return Delivered(Irc.Chat(Chan(b["channel"]), EnsureUser(S(b["login"])), S(b["text"]) ?? "", b["tags"] as JsonObject));
                case "POST usernotice":
                    return Delivered(Irc.UserNotice(Chan(b["channel"]), EnsureUser(S(b["login"])), S(b["msg_id"]) ?? throw new Fail(400, "msg_id is required"), S(b["text"]), b["tags"] as JsonObject));
                case "POST clearchat":
                    return Delivered(Irc.ClearChat(Chan(b["channel"]), b["login"] == null ? null : S(EnsureUser(S(b["login"]))["id"]), b["duration"] == null ? null : I(b["duration"])));
                case "POST redemptions": return Redeem(b);
                case "POST eventsub":
                    var ev = b["event"] as JsonObject ?? new JsonObject();
                    int n = EventSub.Notify(S(b["type"]), b["channel"] == null ? null : Chan(b["channel"]).Id, ev);
                    if (n == 0) { throw new Fail(404, "no live EventSub session is subscribed to " + S(b["type"])); }
                    return Delivered(n);
                case "POST eventsub/reconnect": return Helix.Json(new JsonObject { ["reconnect_urls"] = EventSub.Reconnect(S(b?["session_id"]), B(b?["close_first"])) });
                case "POST sockets/restart":
                    Program.RestartSockets(Math.Max(1, I(b?["seconds"])));
                    return Helix.Json(new JsonObject());
                case "GET eventsub": return Helix.Json(new JsonObject { ["sessions"] = EventSub.List() });
                case "GET channel": return Helix.Json(ChannelState(UserByLogin(q["login"]) ?? throw new Fail(404, "unknown login")));
                case "GET log":
                    int since = int.TryParse(q["since"], out var sn) ? sn : 0;
                    var list = Log.Where(x => I(x["seq"]) > since && (q["kind"] == null || S(x["kind"]) == q["kind"]) && (q["who"] == null || S(x["who"]) == q["who"]));
                    return Helix.Json(new JsonObject { ["log"] = Arr(list) });
            }
            throw new Fail(404, "unknown control path " + path);
        }

        static Resp Delivered(int n) => Helix.Json(new JsonObject { ["delivered"] = n });
        static IEnumerable<JsonObject> Items(JsonObject b, string k) => (b?[k] as JsonArray)?.OfType<JsonObject>() ?? Enumerable.Empty<JsonObject>();
        static IEnumerable<string> Logins(JsonObject b, string k) => (b[k] as JsonArray)?.Select(S) ?? Enumerable.Empty<string>();
        static string Id(string login) => S(EnsureUser(login)["id"]);
        static Channel Chan(JsonNode login) => Channels[Id(S(login) ?? throw new Fail(400, "a channel login is required"))];

        /// <summary>
        /// Seeds users (with tokens), categories, channels (title, game, roles, followers,
        /// subscribers), streams, clips, rewards and emotes; answers with what was made.
        /// </summary>
        static JsonObject Seed(JsonObject b)
        {
            var users = Arr(Items(b, "users").Select(AddUser));
            foreach (var s in Items(b, "categories")) { Games[S(s["id"])] = S(s["name"]); }
            foreach (var s in Items(b, "channels"))
            {
                var c = Chan(s["login"]);
                c.Title = S(s["title"]) ?? c.Title;
                if (s["game_id"] != null) { c.GameId = S(s["game_id"]); }
                if (s["game_name"] != null) { Games[c.GameId] = S(s["game_name"]); }
                c.Language = S(s["language"]) ?? c.Language;
                c.Tags = (JsonArray)s["tags"]?.DeepClone() ?? c.Tags;
                c.Mods.UnionWith(Logins(s, "mods").Select(Id));
                c.Vips.UnionWith(Logins(s, "vips").Select(Id));
                c.Subscribers.AddRange(Logins(s, "subscribers").Select(Id).Where(id => !c.Subscribers.Contains(id)));
                foreach (var f in Logins(s, "followers").Select(Id))
                {
                    c.Followers.Add(new JsonObject
                    {
                        ["from_id"] = f, ["from_login"] = Login(f), ["from_name"] = Name(f),
                        ["to_id"] = c.Id, ["to_login"] = Login(c.Id), ["to_name"] = Name(c.Id), ["followed_at"] = Now(),
                    });
                }
            }
            foreach (var s in Items(b, "streams"))
            {
                var c = Chan(s["login"]);
                c.Live = B(s["offline"]) ? null : s["started_at"] != null ? Date(S(s["started_at"])) : DateTime.UtcNow;
                c.Viewers = I(s["viewer_count"]);
                c.StreamId = NewId();
            }
            var clips = new JsonArray();
            foreach (var s in Items(b, "clips"))
            {
                var c = Chan(s["login"]);
                var creator = Id(S(s["creator"]) ?? Login(c.Id));
                var slug = S(s["id"]) ?? "Clip" + Rand(16);
                var clip = new JsonObject
                {
                    ["id"] = slug, ["url"] = Base + "/clip/" + slug, ["embed_url"] = Base + "/embed?clip=" + slug,
                    ["broadcaster_id"] = c.Id, ["broadcaster_name"] = Name(c.Id), ["creator_id"] = creator, ["creator_name"] = Name(creator),
                    ["video_id"] = "", ["game_id"] = c.GameId, ["language"] = c.Language, ["title"] = S(s["title"]) ?? slug,
                    ["view_count"] = I(s["view_count"]), ["created_at"] = S(s["created_at"]) ?? Now(),
                    ["thumbnail_url"] = Base + "/clip-thumbs/" + slug + ".jpg", ["duration"] = s["duration"]?.DeepClone() ?? 30,
                    ["vod_offset"] = null, ["is_featured"] = B(s["is_featured"]),
                };
                Store.Clips.RemoveAll(x => S(x["id"]) == slug);
                Store.Clips.Add(clip);
                clips.Add(clip.DeepClone());
            }
            var rewards = new JsonArray();
            foreach (var s in Items(b, "rewards"))
            {
                var body = (JsonObject)s.DeepClone();
                body.Remove("login");
                body.Remove("client_id");
                rewards.Add(Helix.NewReward(Chan(s["login"]), body, S(s["client_id"])).DeepClone());
            }
            foreach (var s in Items(b, "power_ups"))
            {
                var c = Chan(s["login"]);
                var p = (JsonObject)s.DeepClone();
                p.Remove("login");
                p["id"] = S(p["id"]) ?? NewId();
                c.PowerUps.Add(p);
            }
            foreach (var s in Items(b, "emotes"))
            {
                Emotes.RemoveAll(x => S(x["id"]) == S(s["id"]));
                Emotes.Add(new JsonObject { ["id"] = S(s["id"]) ?? NewId(), ["name"] = S(s["name"]), ["owner_id"] = s["login"] == null ? null : Chan(s["login"]).Id, ["animated"] = B(s["animated"]) });
            }
            SignedIn = S(b?["signed_in"]) ?? SignedIn;
            return new JsonObject { ["users"] = users, ["clips"] = clips, ["rewards"] = rewards };
        }

        /// <summary>
        /// A viewer redeems a reward count times: UNFULFILLED redemptions plus their EventSub
        /// notifications.
        /// </summary>
        static Resp Redeem(JsonObject b)
        {
            var c = Chan(b["channel"]);
            // The reward is found by id alone. Whether it is enabled, paused, in stock, within its
            // per-stream limits or cooldown, or needs user input is never checked, and the viewer
            // spends no points. Twitch refuses such redemptions and charges the viewer the
            // reward's cost.
            var rw = c.Rewards.FirstOrDefault(x => S(x["id"]) == S(b["reward_id"])) ?? throw new Fail(404, "no such reward");
            var u = EnsureUser(S(b["login"]));
            var ids = new JsonArray();
            int delivered = 0;
            for (int i = 0; i < Math.Max(1, I(b["count"])); i++)
            {
                var red = new JsonObject
                {
                    ["broadcaster_id"] = c.Id, ["broadcaster_login"] = Login(c.Id), ["broadcaster_name"] = Name(c.Id), ["id"] = Guid.NewGuid().ToString(),
                    ["user_id"] = S(u["id"]), ["user_login"] = S(u["login"]), ["user_name"] = S(u["display_name"]), ["user_input"] = S(b["user_input"]) ?? "",
                    ["status"] = "UNFULFILLED", ["redeemed_at"] = Now(),
                    ["reward"] = new JsonObject { ["id"] = S(rw["id"]), ["title"] = S(rw["title"]), ["prompt"] = S(rw["prompt"]), ["cost"] = I(rw["cost"]) },
                };
                c.Redemptions.Add(red);
                ids.Add(S(red["id"]));
                var ev = new JsonObject();
                foreach (var k in new[] { "id", "user_id", "user_login", "user_name", "user_input", "status", "reward", "redeemed_at" }) { ev[k] = red[k].DeepClone(); }
                delivered += EventSub.Notify("channel.channel_points_custom_reward_redemption.add", c.Id, ev);
            }
            return Helix.Json(new JsonObject { ["ids"] = ids, ["delivered"] = delivered });
        }

        static JsonObject ChannelState(JsonObject u)
        {
            var c = Channels[S(u["id"])];
            JsonArray LoginsOf(IEnumerable<string> ids) => Arr(ids.Select(id => (JsonNode)Login(id)));
            return new JsonObject
            {
                ["user"] = u.DeepClone(), ["channel"] = ChannelJson(c), ["stream"] = c.Live == null ? null : StreamJson(c),
                ["mods"] = LoginsOf(c.Mods), ["vips"] = LoginsOf(c.Vips),
                ["bans"] = Arr(c.Bans.Where(x => c.Banned(x.Key)).Select(x => new JsonObject { ["login"] = Login(x.Key), ["end_time"] = x.Value == null ? null : Time(x.Value.Value) })),
                ["chat_settings"] = c.Chat.DeepClone(), ["rewards"] = Arr(c.Rewards), ["redemptions"] = Arr(c.Redemptions), ["markers"] = Arr(c.Markers),
            };
        }
    }
}
