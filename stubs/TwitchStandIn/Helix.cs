// Stands in for Twitch (Helix/IRC/EventSub/PubSub servers) for local runs and tests.
// This file answers the Helix REST calls under /helix/ from the state in Store.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization.Metadata;
using static TwitchStandIn.Store;

namespace TwitchStandIn
{
    /// <summary>One Helix request with the token that made it.</summary>
    public class Req
    {
        public NameValueCollection Q;
        public JsonNode Body;
        public Token Tok;
        public string Me => Tok.UserId;
        public Channel MyChannel => Channels[Tok.UserId];
        public string[] Args(string k) => Q.GetValues(k) ?? new string[0];
        public string Opt(string k) => Args(k).FirstOrDefault();
        public JsonObject Obj => Body as JsonObject ?? throw new Fail(400, "The request body must be a JSON object.");

        public string Arg(string k) => !string.IsNullOrEmpty(Opt(k)) ? Opt(k) : throw new Fail(400, "Missing required parameter \"" + k + "\"");

        /// <summary>Values of a repeated key (login=a&amp;login=b); none of them may be empty.</summary>
        public string[] Many(string k, int max)
        {
            var v = Args(k);
            if (v.Any(string.IsNullOrEmpty)) { throw new Fail(400, "Invalid value in \"" + k + "\""); }
            if (v.Length > max) { throw new Fail(400, "The request may specify at most " + max + " " + k + " values."); }
            return v;
        }

        /// <summary>The query value must be the token owner's id.</summary>
        public string Self(string k) => Arg(k) == Me ? Me : throw new Fail(401, "The ID in " + k + " must match the user ID found in the request's OAuth token.");

        public Channel Chan(string k) => Channels.TryGetValue(Arg(k), out var c) ? c : throw new Fail(400, "The ID in " + k + " is not valid.");
        public JsonObject UserArg(string k) => User(Arg(k)) ?? throw new Fail(400, "The ID in " + k + " is not valid.");

        public void ModOf(Channel c) { if (c.Id != Me && !c.Mods.Contains(Me)) { throw new Fail(403, "The user in moderator_id is not one of the broadcaster's moderators."); } }

        public int First(int def, int max)
        {
            var v = Opt("first");
            if (v == null) { return def; }
            if (!int.TryParse(v, out var n) || n < 1 || n > max) { throw new Fail(400, "The value in first must be between 1 and " + max + "."); }
            return n;
        }
    }

    public static class Helix
    {
        static readonly JsonSerializerOptions writeOpt = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping, TypeInfoResolver = new DefaultJsonTypeInfoResolver() };

        /// <summary>The scope a token needs per path; a GET is also allowed with the matching read scope.</summary>
        static readonly Dictionary<string, string> scopes = new Dictionary<string, string>
        {
            ["chat/announcements"] = "moderator:manage:announcements", ["whispers"] = "user:manage:whispers",
            ["moderation/moderators"] = "channel:manage:moderators", ["channels/vips"] = "channel:manage:vips",
            ["moderation/bans"] = "moderator:manage:banned_users", ["chat/shoutouts"] = "moderator:manage:shoutouts",
            ["channels/commercial"] = "channel:edit:commercial", ["streams/markers"] = "channel:manage:broadcast",
            ["channels"] = "channel:manage:broadcast", ["subscriptions"] = "channel:read:subscriptions",
            ["channel_points/custom_rewards"] = "channel:manage:redemptions", ["channel_points/custom_rewards/redemptions"] = "channel:manage:redemptions",
            ["chat/settings"] = "moderator:manage:chat_settings",
        };

        /// <summary>EventSub types this stand-in delivers, with their accepted versions.</summary>
        static readonly Dictionary<string, string> eventTypes = new Dictionary<string, string>
        {
            ["channel.follow"] = "2", ["channel.shoutout.receive"] = "1", ["channel.ad_break.begin"] = "1",
            ["channel.poll.begin"] = "1", ["channel.poll.progress"] = "1", ["channel.poll.end"] = "1",
            ["channel.prediction.begin"] = "1", ["channel.prediction.progress"] = "1", ["channel.prediction.lock"] = "1", ["channel.prediction.end"] = "1",
            ["stream.online"] = "1", ["stream.offline"] = "1",
            ["channel.channel_points_custom_reward_redemption.add"] = "1", ["channel.channel_points_automatic_reward_redemption.add"] = "1 2",
            ["channel.hype_train.begin"] = "1 2", ["channel.hype_train.progress"] = "1 2", ["channel.hype_train.end"] = "1 2",
            ["channel.goal.begin"] = "1", ["channel.goal.progress"] = "1", ["channel.goal.end"] = "1",
            ["channel.subscribe"] = "1", ["channel.subscription.gift"] = "1", ["channel.subscription.message"] = "1",
        };

        static readonly Dictionary<string, Func<Req, Resp>> routes = new Dictionary<string, Func<Req, Resp>>
        {
            ["GET users"] = GetUsers, ["GET channels"] = GetChannels, ["PATCH channels"] = PatchChannel, ["GET streams"] = GetStreams,
            ["GET clips"] = GetClips, ["GET subscriptions"] = GetSubscriptions, ["GET users/follows"] = GetFollows,
            ["POST chat/announcements"] = Announce, ["POST whispers"] = Whisper,
            ["POST moderation/moderators"] = r => Role(r, true, true), ["DELETE moderation/moderators"] = r => Role(r, true, false),
            ["POST channels/vips"] = r => Role(r, false, true), ["DELETE channels/vips"] = r => Role(r, false, false),
            ["POST moderation/bans"] = Ban, ["DELETE moderation/bans"] = Unban, ["POST chat/shoutouts"] = Shoutout,
            ["POST channels/commercial"] = Commercial, ["POST streams/markers"] = Marker,
            ["GET channel_points/custom_rewards"] = GetRewards, ["POST channel_points/custom_rewards"] = CreateReward,
            ["PATCH channel_points/custom_rewards"] = UpdateReward, ["DELETE channel_points/custom_rewards"] = DeleteReward,
            ["GET channel_points/custom_rewards/redemptions"] = GetRedemptions, ["PATCH channel_points/custom_rewards/redemptions"] = UpdateRedemptions,
            ["POST eventsub/subscriptions"] = Subscribe, ["GET chat/emotes/global"] = r => Emotes(null),
            ["GET chat/emotes"] = r => Emotes(r.Chan("broadcaster_id").Id), ["GET search/categories"] = SearchCategories,
            ["PATCH chat/settings"] = ChatSettings,
            ["GET bits/custom_power_ups"] = r => Data(r.Chan("broadcaster_id").PowerUps),
        };

        public static Resp Handle(string method, string path, string rawQuery, NameValueCollection q, NameValueCollection h, string body)
        {
            var r = new Req { Q = q };
            Resp resp;
            try
            {
                if (!routes.TryGetValue(method + " " + path, out var handler)) { throw new Fail(404, ""); }
                var auth = h["Authorization"] ?? "";
                if (!auth.StartsWith("Bearer ") || !Tokens.TryGetValue(auth.Substring(7), out r.Tok) || !r.Tok.Alive) { r.Tok = null; throw new Fail(401, "Invalid OAuth token"); }
                if (h["Client-Id"] != r.Tok.ClientId) { throw new Fail(401, "Client ID and OAuth token do not match"); }
                if (scopes.TryGetValue(path, out var need) && !(method == "GET" && path == "channels") && !r.Tok.Scopes.Contains(need) && !(method == "GET" && r.Tok.Scopes.Contains(need.Replace("manage", "read"))))
                {
                    throw new Fail(401, "Missing scope: " + need);
                }
                try { r.Body = string.IsNullOrWhiteSpace(body) ? null : JsonNode.Parse(body); }
                catch (JsonException) { throw new Fail(400, "The request body is not valid JSON."); }
                resp = handler(r);
            }
            catch (Fail f) { resp = Error(f.Status, f.Message); }
            if (method != "GET") { Record("helix", Login(r.Tok?.UserId), method + " " + path + rawQuery, r.Body, resp.Status); }
            return resp;
        }

        public static Resp Json(JsonNode n, int status = 200) => new Resp { Status = status, Body = n.ToJsonString(writeOpt) };
        public static Resp Error(int status, string message) => Json(new JsonObject { ["error"] = Reason(status), ["status"] = status, ["message"] = message }, status);
        static Resp Data(IEnumerable<JsonNode> items) => Json(new JsonObject { ["data"] = Arr(items) });
        static Resp NoContent() => new Resp { Status = 204 };

        static string Reason(int s) => s switch
        {
            400 => "Bad Request", 401 => "Unauthorized", 403 => "Forbidden", 404 => "Not Found", 409 => "Conflict",
            422 => "Unprocessable Entity", 429 => "Too Many Requests", _ => "Internal Server Error",
        };

        /// <summary>One page of a list; the cursor is the offset of the next page.</summary>
        static Resp Page(IEnumerable<JsonObject> all, Req r, int first, JsonObject extra = null)
        {
            var list = all.ToList();
            int off = 0;
            var after = r.Opt("after");
            if (!string.IsNullOrEmpty(after))
            {
                try { off = int.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(after.Replace('-', '+').Replace('_', '/').PadRight((after.Length + 3) / 4 * 4, '='))).Substring(7)); }
                catch (Exception) { throw new Fail(400, "The cursor in after is not valid."); }
            }
            var o = extra ?? new JsonObject();
            o["data"] = Arr(list.Skip(off).Take(first));
            o["pagination"] = off + first < list.Count ? new JsonObject { ["cursor"] = Convert.ToBase64String(Encoding.UTF8.GetBytes("offset:" + (off + first))).TrimEnd('=').Replace('+', '-').Replace('/', '_') } : new JsonObject();
            return Json(o);
        }

        static Resp GetUsers(Req r)
        {
            var ids = r.Many("id", 100);
            var logins = r.Many("login", 100 - ids.Length);
            if (ids.Length + logins.Length == 0) { return Data(new[] { User(r.Me) }); }
            return Data(ids.Select(User).Concat(logins.Select(UserByLogin)).Where(u => u != null).Distinct());
        }

        static Resp GetChannels(Req r)
        {
            var ids = r.Many("broadcaster_id", 100);
            if (ids.Length == 0) { r.Arg("broadcaster_id"); }
            return Data(ids.Distinct().Where(Channels.ContainsKey).Select(id => ChannelJson(Channels[id])));
        }

        static Resp PatchChannel(Req r)
        {
            r.Self("broadcaster_id");
            var b = r.Obj;
            var c = r.MyChannel;
            // Only title and game_id are read. Other fields that Twitch applies here, such as
            // broadcaster_language and tags, are ignored, and a body holding only those is refused
            // with 400.
            string title = S(b["title"]), game = S(b["game_id"]);
            if (title == null && game == null) { throw new Fail(400, "The request must update at least one field."); }
            if (title != null && (title.Trim() == "" || title.Length > 140)) { throw new Fail(400, "The title field may not be empty or longer than 140 characters."); }
            if (game != null && game != "" && game != "0" && !Games.ContainsKey(game)) { throw new Fail(400, "The game_id is not valid."); }
            c.Title = title ?? c.Title;
            c.GameId = game == "0" ? "" : game ?? c.GameId;
            return NoContent();
        }

        static Resp GetStreams(Req r)
        {
            var logins = r.Many("user_login", 100);
            var ids = r.Many("user_id", 100 - logins.Length);
            var chans = logins.Select(l => S(UserByLogin(l)?["id"])).Concat(ids).Where(id => id != null && Channels.ContainsKey(id)).Distinct().Select(id => Channels[id]);
            // With no user_login or user_id the list comes back empty, unlike Twitch, which then
            // returns all live streams. The game_id, type, language and before parameters are also
            // ignored here.
            return Page(chans.Where(c => c.Live != null).OrderByDescending(c => c.Viewers).Select(StreamJson), r, r.First(20, 100));
        }

        static Resp GetClips(Req r)
        {
            // broadcaster_id is the only selector accepted. The game_id and id parameters that
            // Twitch also takes are ignored, so a request with only those fails for lack of
            // broadcaster_id. The before cursor is not read either.
            var bid = r.Arg("broadcaster_id");
            var list = Clips.Where(c => S(c["broadcaster_id"]) == bid);
            if (r.Opt("started_at") != null)
            {
                var from = Date(r.Opt("started_at"));
                var to = r.Opt("ended_at") != null ? Date(r.Opt("ended_at")) : from.AddDays(7);
                if (to < from) { throw new Fail(400, "ended_at must be later than started_at."); }
                list = list.Where(c => Date(S(c["created_at"])) >= from && Date(S(c["created_at"])) <= to);
            }
            if (r.Opt("is_featured") != null) { list = list.Where(c => B(c["is_featured"]) == (r.Opt("is_featured") == "true")); }
            return Page(list.OrderByDescending(c => I(c["view_count"])), r, r.First(20, 100));
        }

        static Resp GetSubscriptions(Req r)
        {
            var c = Channels[r.Self("broadcaster_id")];
            // Twitch lists the broadcaster's own subscription too.
            var list = new[] { c.Id }.Concat(c.Subscribers).Distinct().Select(id => new JsonObject
            {
                ["broadcaster_id"] = c.Id, ["broadcaster_login"] = Login(c.Id), ["broadcaster_name"] = Name(c.Id),
                ["gifter_id"] = "", ["gifter_login"] = "", ["gifter_name"] = "", ["is_gift"] = false,
                ["plan_name"] = "Channel Subscription (" + Login(c.Id) + ")", ["tier"] = "1000",
                ["user_id"] = id, ["user_login"] = Login(id), ["user_name"] = Name(id),
            }).ToList();
            return Page(list, r, r.First(20, 100), new JsonObject { ["total"] = list.Count, ["points"] = list.Count });
        }

        /// <summary>The legacy users/follows listing (newest first), as the library still calls it.</summary>
        static Resp GetFollows(Req r)
        {
            var c = r.Chan("to_id");
            return Page(Enumerable.Reverse(c.Followers), r, r.First(20, 100), new JsonObject { ["total"] = c.Followers.Count });
        }

        static Resp Announce(Req r)
        {
            var c = r.Chan("broadcaster_id");
            r.Self("moderator_id");
            r.ModOf(c);
            var msg = S(r.Obj["message"]);
            if (string.IsNullOrEmpty(msg) || msg.Length > 500) { throw new Fail(400, "The message field is required and may not exceed 500 characters."); }
            var color = (S(r.Obj["color"]) ?? "primary").ToLowerInvariant();
            if (!new[] { "blue", "green", "orange", "purple", "primary" }.Contains(color)) { throw new Fail(400, "The color field is not valid."); }
            Irc.UserNotice(c, User(r.Me), "announcement", msg, new JsonObject { ["msg-param-color"] = color.ToUpperInvariant() });
            return NoContent();
        }

        static Resp Whisper(Req r)
        {
            r.Self("from_user_id");
            var to = r.UserArg("to_user_id");
            if (S(to["id"]) == r.Me) { throw new Fail(400, "A user may not whisper themselves."); }
            var msg = S(r.Obj["message"]);
            if (string.IsNullOrEmpty(msg) || msg.Length > 10000) { throw new Fail(400, "The message field is required and may not exceed 10000 characters."); }
            // The message is checked but delivered nowhere, unlike Twitch, which sends it to the
            // recipient. Only the log entry written in Handle remains.
            return NoContent();
        }

        /// <summary>Adds or removes a moderator (mod) or VIP (!mod).</summary>
        static Resp Role(Req r, bool mod, bool add)
        {
            var c = Channels[r.Self("broadcaster_id")];
            var id = S(r.UserArg("user_id")["id"]);
            var set = mod ? c.Mods : c.Vips;
            var other = mod ? c.Vips : c.Mods;
            if (id == c.Id) { throw new Fail(400, "The broadcaster may not be given that role."); }
            if (add && set.Contains(id)) { throw new Fail(mod ? 400 : 422, "The user is already a " + (mod ? "moderator." : "VIP.")); }
            if (add && other.Contains(id)) { throw new Fail(422, "The user is a " + (mod ? "VIP" : "moderator") + "; remove that role first."); }
            if (add && c.Banned(id)) { throw new Fail(400, "The user is banned from the channel."); }
            if (!add && !set.Contains(id)) { throw new Fail(mod ? 400 : 422, "The user is not a " + (mod ? "moderator." : "VIP.")); }
            if (add) { set.Add(id); } else { set.Remove(id); }
            return NoContent();
        }

        static Resp Ban(Req r)
        {
            var c = r.Chan("broadcaster_id");
            r.Self("moderator_id");
            r.ModOf(c);
            var d = r.Obj["data"] as JsonObject ?? throw new Fail(400, "Missing required field \"data\".");
            var uid = S(d["user_id"]);
            if (User(uid) == null) { throw new Fail(400, "The user specified in the user_id field does not exist."); }
            if (uid == c.Id || uid == r.Me) { throw new Fail(400, "The user specified in the user_id field may not be banned."); }
            int? duration = d["duration"] == null ? null : I(d["duration"]);
            if (duration != null && (duration < 1 || duration > 1209600)) { throw new Fail(400, "The duration field must be between 1 and 1209600 seconds."); }
            if (c.Banned(uid) && c.Bans[uid] == null) { throw new Fail(400, "The user specified in the user_id field is already banned."); }
            if ((S(d["reason"]) ?? "").Length > 500) { throw new Fail(400, "The reason field may not exceed 500 characters."); }
            DateTime? end = duration == null ? null : DateTime.UtcNow.AddSeconds(duration.Value);
            c.Bans[uid] = end;
            Irc.ClearChat(c, uid, duration);
            return Data(new[] { new JsonObject { ["broadcaster_id"] = c.Id, ["moderator_id"] = r.Me, ["user_id"] = uid, ["created_at"] = Now(), ["end_time"] = end == null ? null : Time(end.Value) } });
        }

        static Resp Unban(Req r)
        {
            var c = r.Chan("broadcaster_id");
            r.Self("moderator_id");
            r.ModOf(c);
            var uid = r.Arg("user_id");
            if (!c.Banned(uid)) { throw new Fail(400, "The user specified in the user_id field is not banned."); }
            c.Bans.Remove(uid);
            return NoContent();
        }

        static Resp Shoutout(Req r)
        {
            var from = r.Chan("from_broadcaster_id");
            var to = r.Chan("to_broadcaster_id");
            r.Self("moderator_id");
            r.ModOf(from);
            var now = DateTime.UtcNow;
            if (from == to) { throw new Fail(400, "The broadcaster may not give themselves a Shoutout."); }
            if (from.Live == null) { throw new Fail(400, "The broadcaster is not streaming live or does not have one or more viewers."); }
            if (now - from.LastShoutout < TimeSpan.FromMinutes(2)) { throw new Fail(429, "The broadcaster must wait 2 minutes between Shoutouts."); }
            if (from.ShoutoutTo.TryGetValue(to.Id, out var last) && now - last < TimeSpan.FromMinutes(60)) { throw new Fail(429, "The broadcaster must wait 60 minutes before giving the same channel another Shoutout."); }
            from.LastShoutout = now;
            from.ShoutoutTo[to.Id] = now;
            // Only channel.shoutout.receive is sent, to the receiving channel. Twitch also
            // notifies the giving channel with channel.shoutout.create, which this stub neither
            // accepts in eventTypes nor delivers.
            EventSub.Notify("channel.shoutout.receive", to.Id, new JsonObject
            {
                ["from_broadcaster_user_id"] = from.Id, ["from_broadcaster_user_login"] = Login(from.Id), ["from_broadcaster_user_name"] = Name(from.Id),
                ["viewer_count"] = from.Viewers, ["started_at"] = Now(),
            });
            return NoContent();
        }

        static Resp Commercial(Req r)
        {
            if (S(r.Obj["broadcaster_id"]) != r.Me) { throw new Fail(401, "The ID in broadcaster_id must match the user ID found in the request's OAuth token."); }
            int length = I(r.Obj["length"]);
            var c = r.MyChannel;
            if (length < 1 || length > 180) { throw new Fail(400, "The length field must be between 1 and 180."); }
            if (c.Live == null) { throw new Fail(400, "To start a commercial, the broadcaster must be streaming live."); }
            if (DateTime.UtcNow - c.LastAd < TimeSpan.FromSeconds(480)) { throw new Fail(429, "The broadcaster may not run another commercial until the cooldown period expires."); }
            c.LastAd = DateTime.UtcNow;
            EventSub.Notify("channel.ad_break.begin", c.Id, new JsonObject
            {
                ["duration_seconds"] = length, ["started_at"] = Now(), ["is_automatic"] = false,
                ["requester_user_id"] = r.Me, ["requester_user_login"] = Login(r.Me), ["requester_user_name"] = Name(r.Me),
            });
            return Data(new[] { new JsonObject { ["length"] = length, ["message"] = "", ["retry_after"] = 480 } });
        }

        static Resp Marker(Req r)
        {
            if (S(r.Obj["user_id"]) != r.Me) { throw new Fail(401, "The ID in user_id must match the user ID found in the request's OAuth token."); }
            var desc = S(r.Obj["description"]) ?? "";
            var c = r.MyChannel;
            if (desc.Length > 140) { throw new Fail(400, "The description may not exceed 140 characters."); }
            if (c.Live == null) { throw new Fail(404, "The user in user_id is not streaming live."); }
            var m = new JsonObject { ["id"] = NewId(), ["created_at"] = Now(), ["description"] = desc, ["position_seconds"] = (int)(DateTime.UtcNow - c.Live.Value).TotalSeconds };
            c.Markers.Add(m);
            return Data(new[] { m });
        }

        static Channel RewardChannel(Req r)
        {
            var c = Channels[r.Self("broadcaster_id")];
            var type = S(User(c.Id)["broadcaster_type"]);
            if (type != "affiliate" && type != "partner") { throw new Fail(403, "The broadcaster must be a partner or affiliate."); }
            return c;
        }

        static string Owner(JsonObject reward) => RewardOwner.TryGetValue(S(reward["id"]), out var o) ? o : null;

        /// <summary>A reward this client may manage: only the client id that created it.</summary>
        static JsonObject MyReward(Req r, Channel c, string id)
        {
            var rw = c.Rewards.FirstOrDefault(x => S(x["id"]) == id) ?? throw new Fail(404, "The custom reward was not found.");
            if (Owner(rw) != r.Tok.ClientId) { throw new Fail(403, "The ID in the Client-Id header must match the client ID used to create the custom reward."); }
            return rw;
        }

        static Resp GetRewards(Req r)
        {
            var c = RewardChannel(r);
            bool mine = r.Opt("only_manageable_rewards") == "true";
            // Any id query values are ignored, unlike Twitch, which then returns only the rewards
            // with those ids.
            return Data(c.Rewards.Where(x => !mine || Owner(x) == r.Tok.ClientId));
        }

        static Resp CreateReward(Req r) => Data(new[] { NewReward(RewardChannel(r), r.Obj, r.Tok.ClientId) });

        static Resp UpdateReward(Req r)
        {
            var c = RewardChannel(r);
            var rw = MyReward(r, c, r.Arg("id"));
            var n = Apply(c, rw, r.Obj);
            c.Rewards[c.Rewards.IndexOf(rw)] = n;
            return Data(new[] { n });
        }

        static Resp DeleteReward(Req r)
        {
            var c = RewardChannel(r);
            var rw = MyReward(r, c, r.Arg("id"));
            c.Rewards.Remove(rw);
            RewardOwner.Remove(S(rw["id"]));
            return NoContent();
        }

        /// <summary>Creates a reward from a creation body; owner is the client id that may manage it.</summary>
        public static JsonObject NewReward(Channel c, JsonObject body, string owner)
        {
            if (c.Rewards.Count >= 50) { throw new Fail(400, "CREATE_CUSTOM_REWARD_TOO_MANY_REWARDS"); }
            string id = Guid.NewGuid().ToString();
            var rw = new JsonObject
            {
                ["broadcaster_name"] = Name(c.Id), ["broadcaster_login"] = Login(c.Id), ["broadcaster_id"] = c.Id, ["id"] = id,
                ["image"] = null, ["background_color"] = "#9147FF", ["is_enabled"] = true, ["cost"] = 0, ["title"] = "", ["prompt"] = "",
                ["is_user_input_required"] = false,
                ["max_per_stream_setting"] = new JsonObject { ["is_enabled"] = false, ["max_per_stream"] = 0 },
                ["max_per_user_per_stream_setting"] = new JsonObject { ["is_enabled"] = false, ["max_per_user_per_stream"] = 0 },
                ["global_cooldown_setting"] = new JsonObject { ["is_enabled"] = false, ["global_cooldown_seconds"] = 0 },
                ["is_paused"] = false, ["is_in_stock"] = true,
                ["default_image"] = new JsonObject { ["url_1x"] = Base + "/reward/default-1.png", ["url_2x"] = Base + "/reward/default-2.png", ["url_4x"] = Base + "/reward/default-4.png" },
                ["should_redemptions_skip_request_queue"] = false, ["redemptions_redeemed_current_stream"] = null, ["cooldown_expires_at"] = null,
            };
            rw = Apply(c, rw, body);
            c.Rewards.Add(rw);
            if (owner != null) { RewardOwner[id] = owner; }
            return rw;
        }

        /// <summary>Returns a copy of the reward with the body's fields applied and checked.</summary>
        static JsonObject Apply(Channel c, JsonObject reward, JsonObject b)
        {
            var n = (JsonObject)reward.DeepClone();
            foreach (var k in new[] { "title", "prompt" }) { if (b[k] != null) { n[k] = S(b[k]); } }
            if (!string.IsNullOrEmpty(S(b["background_color"]))) { n["background_color"] = S(b["background_color"]); }
            foreach (var k in new[] { "is_enabled", "is_user_input_required", "is_paused", "should_redemptions_skip_request_queue" }) { if (b[k] != null) { n[k] = B(b[k]); } }
            if (b["cost"] != null) { n["cost"] = I(b["cost"]); }
            void Nest(string obj, string flag, string num)
            {
                if (b[flag] != null) { n[obj]["is_enabled"] = B(b[flag]); }
                if (b[num] != null) { n[obj][num] = I(b[num]); }
                if (B(n[obj]["is_enabled"]) && I(n[obj][num]) < 1) { throw new Fail(400, num + " must be at least 1 when enabled."); }
            }
            Nest("max_per_stream_setting", "is_max_per_stream_enabled", "max_per_stream");
            Nest("max_per_user_per_stream_setting", "is_max_per_user_per_stream_enabled", "max_per_user_per_stream");
            Nest("global_cooldown_setting", "is_global_cooldown_enabled", "global_cooldown_seconds");
            n["is_in_stock"] = B(n["is_enabled"]) && !B(n["is_paused"]);
            string title = S(n["title"]);
            if (title == "" || title.Length > 45) { throw new Fail(400, "The title field is required and may not exceed 45 characters."); }
            if (S(n["prompt"]).Length > 200) { throw new Fail(400, "The prompt field may not exceed 200 characters."); }
            if (I(n["cost"]) < 1) { throw new Fail(400, "The cost field must be at least 1."); }
            if (c.Rewards.Any(x => S(x["id"]) != S(n["id"]) && string.Equals(S(x["title"]), title, StringComparison.OrdinalIgnoreCase))) { throw new Fail(400, "CREATE_CUSTOM_REWARD_DUPLICATE_REWARD"); }
            return n;
        }

        static Resp GetRedemptions(Req r)
        {
            var c = RewardChannel(r);
            var rid = S(MyReward(r, c, r.Arg("reward_id"))["id"]);
            var status = r.Arg("status");
            if (!new[] { "UNFULFILLED", "FULFILLED", "CANCELED" }.Contains(status)) { throw new Fail(400, "The status parameter is not valid."); }
            // status is required here, and the id and sort parameters are ignored. Twitch accepts
            // id in place of status and filters by it.
            return Page(c.Redemptions.Where(x => S(x["reward"]["id"]) == rid && S(x["status"]) == status), r, r.First(20, 50));
        }

        static Resp UpdateRedemptions(Req r)
        {
            var c = RewardChannel(r);
            var rid = S(MyReward(r, c, r.Arg("reward_id"))["id"]);
            var ids = r.Many("id", 50);
            if (ids.Length == 0) { r.Arg("id"); }
            var status = S(r.Obj["status"]);
            if (status != "FULFILLED" && status != "CANCELED") { throw new Fail(400, "The status field must be FULFILLED or CANCELED."); }
            var hit = c.Redemptions.Where(x => ids.Contains(S(x["id"])) && S(x["reward"]["id"]) == rid && S(x["status"]) == "UNFULFILLED").ToList();
            if (hit.Count == 0) { throw new Fail(404, "No UNFULFILLED redemptions with the specified IDs were found."); }
            // The status change sends no EventSub notification. Twitch announces it with
            // channel.channel_points_custom_reward_redemption.update, a type this stub does not
            // accept.
            foreach (var x in hit) { x["status"] = status; }
            return Data(hit);
        }

        static Resp Subscribe(Req r)
        {
            var b = r.Obj;
            string type = S(b["type"]), version = S(b["version"]);
            // eventsub/subscriptions has no entry in scopes, so a subscription needs no scope
            // here. Twitch demands the scope listed for each event type.
            if (type == null || !eventTypes.TryGetValue(type, out var versions)) { throw new Fail(400, "The value in the type field is not valid."); }
            if (!versions.Split(' ').Contains(version)) { throw new Fail(400, "The combination of values in the type and version fields is not valid."); }
            var cond = b["condition"] as JsonObject ?? throw new Fail(400, "Missing required field \"condition\".");
            var transport = b["transport"] as JsonObject;
            // Only websocket transport is accepted, unlike Twitch, which also takes webhook and
            // conduit subscriptions.
            if (S(transport?["method"]) != "websocket") { throw new Fail(400, "The transport method must be websocket."); }
            var sid = S(transport["session_id"]);
            if (EventSub.Find(sid) == null) { throw new Fail(400, "The websocket session does not exist or has already disconnected."); }
            var sub = new Sub { Id = Guid.NewGuid().ToString(), Type = type, Version = version, SessionId = sid, CreatedAt = Now(), Condition = (JsonObject)cond.DeepClone() };
            if (sub.BroadcasterId == null) { throw new Fail(400, "The condition must name the broadcaster."); }
            // The condition's broadcaster must be the token's user even when moderator_user_id is
            // given. On Twitch, a moderator's token may subscribe to types such as channel.follow
            // version 2 for another broadcaster.
            if (sub.BroadcasterId != r.Me || (cond["moderator_user_id"] != null && S(cond["moderator_user_id"]) != r.Me)) { throw new Fail(403, "The subscription is missing proper authorization."); }
            if (Subs.Any(s => s.SessionId == sid && s.Type == type && s.Version == version && s.Condition.ToJsonString() == cond.ToJsonString())) { throw new Fail(409, "The subscription already exists."); }
            Subs.Add(sub);
            return Json(new JsonObject { ["data"] = new JsonArray(sub.ToJson()), ["total"] = Subs.Count(s => s.SessionId == sid), ["total_cost"] = 0, ["max_total_cost"] = 10 }, 202);
        }

        static Resp Emotes(string ownerId)
        {
            var list = Store.Emotes.Where(e => S(e["owner_id"]) == ownerId).Select(e =>
            {
                string id = S(e["id"]), url = Base + "/emoticons/v2/" + id + "/static/light/";
                var o = new JsonObject
                {
                    ["id"] = id, ["name"] = S(e["name"]),
                    ["images"] = new JsonObject { ["url_1x"] = url + "1.0", ["url_2x"] = url + "2.0", ["url_4x"] = url + "3.0" },
                    ["format"] = B(e["animated"]) ? new JsonArray("static", "animated") : new JsonArray("static"),
                    ["scale"] = new JsonArray("1.0", "2.0", "3.0"), ["theme_mode"] = new JsonArray("light", "dark"),
                };
                if (ownerId != null) { o["tier"] = "1000"; o["emote_type"] = "subscriptions"; o["emote_set_id"] = ownerId; }
                return o;
            });
            return Json(new JsonObject { ["data"] = Arr(list), ["template"] = Base + "/emoticons/v2/{{id}}/{{format}}/{{theme_mode}}/{{scale}}" });
        }

        static Resp SearchCategories(Req r)
        {
            var q = r.Arg("query");
            var list = Games.Where(g => g.Value.IndexOf(q, StringComparison.OrdinalIgnoreCase) >= 0).OrderBy(g => g.Value.Length)
                .Select(g => new JsonObject { ["id"] = g.Key, ["name"] = g.Value, ["box_art_url"] = Base + "/ttv-boxart/" + g.Key + "-{width}x{height}.jpg" });
            return Page(list, r, r.First(20, 100));
        }

        static Resp ChatSettings(Req r)
        {
            var c = r.Chan("broadcaster_id");
            r.Self("moderator_id");
            r.ModOf(c);
            var n = (JsonObject)c.Chat.DeepClone();
            foreach (var kv in r.Obj)
            {
                if (!n.ContainsKey(kv.Key) || kv.Key == "broadcaster_id") { throw new Fail(400, "The field " + kv.Key + " is not a chat setting."); }
                n[kv.Key] = kv.Value?.DeepClone();
            }
            foreach (var k in new[] { "emote_mode", "follower_mode", "non_moderator_chat_delay", "slow_mode", "subscriber_mode", "unique_chat_mode" })
            {
                var kind = n[k]?.GetValueKind();
                if (kind != JsonValueKind.True && kind != JsonValueKind.False) { throw new Fail(400, "The field " + k + " must be true or false."); }
            }
            void Pair(string flag, string num, int def, int min, int max)
            {
                if (!B(n[flag])) { n[num] = null; return; }
                n[num] = n[num] == null ? def : I(n[num]);
                if (I(n[num]) < min || I(n[num]) > max) { throw new Fail(400, num + " must be between " + min + " and " + max + "."); }
            }
            Pair("slow_mode", "slow_mode_wait_time", 30, 3, 120);
            Pair("follower_mode", "follower_mode_duration", 0, 0, 129600);
            Pair("non_moderator_chat_delay", "non_moderator_chat_delay_duration", 2, 2, 6);
            c.Chat = n;
            Irc.RoomState(c);
            var o = (JsonObject)n.DeepClone();
            o["moderator_id"] = r.Me;
            return Data(new[] { o });
        }
    }
}
