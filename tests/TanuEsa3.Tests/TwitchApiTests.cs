/*
 * Exercises ZennoFen's TwitchAPI and IntegratedTwitchAPI wrappers against a fake Twitch service
 * driven through the Control helper. Control seeds users, channels, clips, rewards and
 * redemptions, and reads back channel state and request logs. Each test seeds its own broadcasters
 * under logins with a random suffix, so tests sharing the service's state do not see each other's
 * data. Request-style tests call a wrapper, then compare the fake's recorded state or log and the
 * messages collected from OnError. The IRC, EventSub and PubSub tests start long-lived clients,
 * poll with Until until the fake shows the expected effect, and always stop the client in finally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;
using ZennoFen;
using ZennoFen.TwitchAPIs;
using ZennoFen.TwitchAPIs.ChannelPointRewards;
using ZennoFen.TwitchAPIs.CustomRewardRedemption;
using ZennoFen.TwitchAPIs.EventSub;
using ChatKeys = ZennoFen.TwitchAPIs.ChatSettings.Format.Keys;
using static TanuEsa3.Tests.Helpers;

namespace TanuEsa3.Tests
{
    /// <summary>ZennoFen's calls against the Twitch stand-in ZENNOFEN_TWITCH_STANDIN names; each test seeds its own users.</summary>
    public class TwitchApiTests
    {
        /// <summary>
        /// Every seeded broadcaster token is granted this whole scope list, covering the calls made
        /// by all the tests here.
        /// </summary>
        static readonly string[] scopes = { "chat:read", "channel:manage:redemptions", "moderator:manage:announcements", "user:manage:whispers", "channel:manage:moderators", "channel:manage:vips", "moderator:manage:banned_users",
            "moderator:manage:shoutouts", "channel:edit:commercial", "channel:manage:broadcast", "moderator:manage:chat_settings" };

        /// <summary>
        /// Seeds a full broadcaster but returns only its login; used for targets such as fans,
        /// trolls and guests.
        /// </summary>
        static string User(string name) => Broadcaster(name).UserName;

        // An affiliate broadcaster whose token (its own client id) holds the scopes these calls need.
        static TwitchUserAndToken Broadcaster(string name, bool live = false)
        {
            // The login gets the first 8 hex digits of a new GUID, for example "live" plus
            // "3f2a9c1b".
            var login = name + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The token is "t" plus the login and the client id is "c" plus the login. The fake
            // assigns the user id, which is read from its reply.
            var seeded = Control("seed", new
            {
                users = new[] { new { login, broadcaster_type = "affiliate", token = "t" + login, client_id = "c" + login, scopes } },
                streams = live ? new[] { new { login, viewer_count = 3 } } : new object[0],
            });
            // TwitchInternalID is filled from the seeded id. The clip and PubSub tests show what
            // happens when it is missing or belongs to someone else.
            return new TwitchUserAndToken { UserName = login, OAuthToken = "t" + login, ClientID = "c" + login, TwitchInternalID = (string)seeded["users"][0]["id"] };
        }

        static IntegratedTwitchAPI Ita(TwitchUserAndToken t, List<string> errors)
        {
            // The IntegratedTwitchAPI gets its own TwitchAPI built from the same credentials,
            // reachable later as ita.TwitchApi.
            var ita = new IntegratedTwitchAPI(t) { TwitchApi = new TwitchAPI(t) };
            // The lock is taken because OnError can fire from IRC or EventSub background threads;
            // the tests also lock errors when reading them.
            ita.OnError += (s, e) => { lock (errors) { errors.Add(e.Message); } };
            return ita;
        }

        static JsonNode State(string login) => Control("channel?login=" + login);
        static List<JsonNode> Log(string kind, string who = null) => Control("log?kind=" + kind + (who == null ? "" : "&who=" + who))["log"].AsArray().ToList();
        /// <summary>
        /// Sessions are matched by substring on the broadcasters JSON; the unique login suffix
        /// keeps other tests' sessions out.
        /// </summary>
        static List<JsonNode> Sessions(string login) => Control("eventsub")["sessions"].AsArray().Where(s => s["broadcasters"].ToJsonString().Contains(login)).ToList();

        [Fact]
        public async Task Lookups_UnknownLoginLeftOutWithoutDuplicates()
        {
            var a = Broadcaster("live", live: true);
            var b = Broadcaster("idle");
            // Only a gets a channel title and category. For b the test expects empty title and
            // game, which gives "/".
            Control("seed", new { categories = new[] { new { id = "509658", name = "Just Chatting" } }, channels = new[] { new { login = a.UserName, title = "Hello", game_id = "509658" } } });
            var api = new TwitchAPI(a);

            // The unknown "nobody0" is dropped, and the remaining users keep their requested
            // order.
            var users = await api.GetUserInfo(new List<string> { a.UserName, "nobody0", b.UserName }, null, default);
            Assert.Equal(new[] { a.UserName, b.UserName }, users.Select(u => u.Login));
            var channels = await api.GetChannelData(new List<string> { a.TwitchInternalID, b.TwitchInternalID }, null, default);
            Assert.Equal(new[] { "Hello/Just Chatting", "/" }, channels.Select(c => c.Title + "/" + c.GameName));
            // b is not live, so only a's stream comes back even though b was asked for first.
            var streams = await api.GetStreamData(new List<string> { b.UserName, a.UserName }, null, default);
            Assert.Equal(a.TwitchInternalID, Assert.Single(streams).UserId);
        }

        [Fact]
        public async Task Lookups_MoreThan100_EmptyWindowEndsNothing()
        {
            var a = Broadcaster("batch");
            // This builds 30 known logins, "b0" through "b29" followed by a's login. Streams are
            // seeded for the last 25 of them.
            var known = Enumerable.Range(0, 30).Select(n => "b" + n + a.UserName).ToList();
            var seeded = Control("seed", new { users = known.Select(login => new { login }), streams = known.Skip(5).Select(login => new { login, viewer_count = 1 }) });
            // A first window of 100 unknown logins (ids), then 30 known ones, 25 of them live.
            var logins = Enumerable.Range(0, 100).Select(n => "nobody" + n).Concat(known).ToList();
            // The first 100 ids are the unknown logins reused as ids, followed by the 30 seeded
            // ids. So the first window of 100 ids also matches nothing.
            var ids = logins.Take(100).Concat(seeded["users"].AsArray().Select(u => (string)u["id"])).ToList();
            var api = new TwitchAPI(a);

            // All 30 known users still come back in order, so a first window of 100 with no hits
            // must not stop the remaining lookups.
            Assert.Equal(known, (await api.GetUserInfo(logins, null, default)).Select(u => u.Login));
            Assert.Equal(30, (await api.GetChannelData(ids, null, default)).Count);
            Assert.Equal(25, (await api.GetStreamData(logins, null, default)).Count);
        }

        /// <summary>
        /// The clip id is the slug plus the owner's login, so Slug can strip the login back off.
        /// created_at is a UTC timestamp in "s" format with a "Z" suffix.
        /// </summary>
        static object Clip(TwitchUserAndToken t, string slug, int daysAgo, int views, bool featured) =>
            new { login = t.UserName, id = slug + t.UserName, created_at = DateTime.UtcNow.AddDays(-daysAgo).ToString("s") + "Z", view_count = views, is_featured = featured };

        [Fact]
        public async Task Clips_TopNewestFeaturedWithinDaysRawUrl()
        {
            var a = Broadcaster("clips");
            var me = a.UserName;
            var shy = Broadcaster("shy");
            Control("seed", new
            {
                users = new[] { new { login = shy.UserName, description = "Please: [No TE3 Clips]" } },
                clips = new[] { Clip(a, "Old", 40, 500, true), Clip(a, "Week", 3, 50, false), Clip(a, "Day", 1, 10, true), Clip(a, "Month", 20, 100, false), Clip(shy, "Shy", 1, 1, false) },
            });
            var ita = Ita(a, new List<string>());
            string Slug(ZennoFen.TwitchAPIs.Clips.Data c) => c?.Id.Replace(me, "");

            // GetClip picks the most-viewed clip, Old. Top10 lists by views: Old, Month, Week,
            // Day. The newest clip within 30 days is Day. Within 7 days, Week (50 views) beats Day
            // (10), so that lookup picks by views.
            Assert.Equal("Old", Slug(await ita.GetClip(me)));
            Assert.Equal(new[] { "Old", "Month", "Week", "Day" }, (await ita.GetRandomClipTop10(me)).Select(Slug));
            Assert.Equal("Day", Slug(await ita.GetNewestClip(me, 30)));
            Assert.Equal("Week", Slug(await ita.GetClipWithinDays(me, 7)));
            Assert.Equal("Old", Slug(await ita.GetFeaturedClip(me)));
            // The featured-only variants see just Old and Day, giving top Old, list Old then Day,
            // and newest Day.
            Assert.Equal(new[] { "Old", "Day" }, (await ita.GetRandomFeaturedClipTop10(me)).Select(Slug));
            Assert.Equal("Day", Slug(await ita.GetNewestFeaturedClip(me, 30)));
            // The "[No TE3 Clips]" marker in shy's description makes GetClip return null even
            // though shy has a clip.
            Assert.Null(await ita.GetClip(shy.UserName));

            var cid = await ita.TwitchApi.GetOfficialCID();
            // The raw URL is asserted only up to "sig=", since the signature that follows is not
            // fixed.
            Assert.StartsWith(Base + "/clip-media/Day" + me + "-1080.mp4?sig=", await ita.GetClipRawURL(cid, "Day" + me));

            // Before validation has filled in the internal id, the clip lookups find nothing.
            var unvalidated = Ita(new TwitchUserAndToken { UserName = me, OAuthToken = a.OAuthToken, ClientID = a.ClientID }, new List<string>());
            Assert.Null(await unvalidated.GetRandomClipTop10(me));
            Assert.Null(await unvalidated.GetClip(me));
        }

        [Fact]
        public async Task Rewards_CreateListPauseDisableCostDelete()
        {
            var a = Broadcaster("rewards");
            // The Dashboard reward is seeded with no client id of the app.
            Control("seed", new { rewards = new[] { new { login = a.UserName, title = "Dashboard", cost = 10 } } });
            var errors = new List<string>();
            var ita = Ita(a, errors);

            var made = await ita.CreateChannelPointReward(new RewardLineForCreation { Title = "Hydrate", Cost = 100 });
            // GetRewardList(true) returns only rewards this client can manage; false returns all
            // of them, including Dashboard.
            Assert.Equal(new[] { "Hydrate" }, (await ita.GetRewardList(true)).Select(r => r.Title));
            var all = await ita.GetRewardList(false);
            Assert.Equal(new[] { "Dashboard", "Hydrate" }, all.Select(r => r.Title).OrderBy(x => x));
            // The calls are chained pause, then switch off, then cost 250, and each one receives
            // the reward returned by the previous call. The result is paused, disabled and costing
            // 250.
            var changed = await ita.CostChangeChannelPointReward(await ita.SwitchOffChannelPointReward(await ita.PauseRedemptionChannelPointReward(made)), 250);
            Assert.Equal("True False 250", $"{changed.Is_paused} {changed.Is_enabled} {changed.Cost}");
            Assert.Empty(errors);

            // A reward made on the dashboard (no client id of the app's) cannot be managed.
            Assert.Null(await ita.CostChangeChannelPointReward(all.Single(r => r.Title == "Dashboard"), 5));
            // errors was empty before this call, so Single proves the refused cost change raised
            // exactly one error.
            Assert.Contains("must match the client ID used to create the custom reward", Assert.Single(errors));
            await ita.DeleteChannelPointReward(changed);
            // After the delete, the manageable list is empty; the Dashboard reward only ever
            // appeared in the full list.
            Assert.Empty(await ita.GetRewardList(true));
        }

        [Fact]
        public async Task Redemptions_CancelByLoginFulfilAllIn50s()
        {
            var a = Broadcaster("redeem");
            var me = a.UserName;
            string fan = User("fan"), late = User("late");
            var errors = new List<string>();
            var ita = Ita(a, errors);
            var reward = await ita.CreateChannelPointReward(new RewardLineForCreation { Title = "Pick", Cost = 1 });
            // This seeds 120 pending redemptions for fan and then one for late.
            Control("redemptions", new { channel = me, reward_id = reward.Id, login = fan, count = 120 });
            Control("redemptions", new { channel = me, reward_id = reward.Id, login = late });

            // Cancelling late first leaves that redemption CANCELED; the later fulfil-all does not
            // turn it FULFILLED.
            await ita.UpdateRedemptionStatusByUserLoginId(reward.Id, late, StatusList.CANCELED);
            await ita.UpdateRedemptionStatusAll(reward.Id, StatusList.FULFILLED);

            Assert.Empty(errors);
            var statuses = State(me)["redemptions"].AsArray().GroupBy(r => r["user_login"] + " " + r["status"]).Select(g => g.Key + " x" + g.Count());
            Assert.Equal(new[] { fan + " FULFILLED x120", late + " CANCELED x1" }, statuses);
            var patches = Log("helix", me).Select(e => (string)e["text"]).Where(t => t.StartsWith("PATCH channel_points/custom_rewards/redemptions"));
            // The counts are the ids carried by each PATCH. The cancel by login sends 1, and the
            // 120 remaining redemptions go out in batches of 50, 50 and 20.
            Assert.Equal(new[] { 1, 50, 50, 20 }, patches.Select(t => Regex.Matches(t, "&id=").Count));
        }

        [Fact]
        public async Task Moderation_TimeoutClampBanUnbanModVip()
        {
            var a = Broadcaster("mod");
            var troll = User("troll");
            var errors = new List<string>();
            var ita = Ita(a, errors);
            JsonNode St() => State(a.UserName);
            JsonArray Bans() => St()["bans"].AsArray();

            // A 0-second timeout is sent as 1. 2000000 seconds is sent as 1209600, which is 14 ×
            // 86400, so the ban ends about 14 days out.
            await ita.TimeoutUser(troll, 0);
            await ita.TimeoutUser(troll, 2000000);
            var durations = Log("helix", a.UserName).Where(e => ((string)e["text"]).StartsWith("POST moderation/bans")).Select(e => (int)e["body"]["data"]["duration"]);
            Assert.Equal(new[] { 1, 1209600 }, durations);
            // Both timeouts target the same user, so the bans list holds a single entry, and its
            // end time comes from the second, 14-day timeout.
            Assert.InRange(DateTime.Parse((string)Bans().Single()["end_time"]).ToUniversalTime(), DateTime.UtcNow.AddDays(13.9), DateTime.UtcNow.AddDays(14.1));
            await ita.UnBanUser(troll);
            Assert.Empty(Bans());
            await ita.BanUser(troll);
            // A ban, unlike a timeout, has a null end_time.
            Assert.Null(Bans().Single()["end_time"]);
            await ita.UnBanUser(troll);
            Assert.Empty(Bans());

            await ita.AddMod(troll);
            Assert.Equal(troll, (string)St()["mods"][0]);
            await ita.RemoveMod(troll);
            await ita.AddVip(troll);
            // The second AddVip is refused with "already a VIP", which is the only error the test
            // expects.
            await ita.AddVip(troll);
            Assert.Equal(troll, (string)St()["vips"][0]);
            await ita.RemoveVIP(troll);
            // "[][]" means the mods and vips lists are both empty after the removals.
            Assert.Equal("[][]", St()["mods"].ToJsonString() + St()["vips"].ToJsonString());
            Assert.Equal(new[] { "The user is already a VIP." }, errors);
        }

        [Fact]
        public async Task ChatActions_AnnounceWhisperShoutOutAdMarker()
        {
            var a = Broadcaster("host", live: true);
            var b = Broadcaster("guest");
            var errors = new List<string>();
            var ita = Ita(a, errors);

            await ita.Announce("Welcome!", ZennoFen.TwitchAPIs.Announce.Color.purple);
            await ita.Wisper(b.UserName, "psst");
            await ita.ShoutOut(b.UserName);
            await ita.StartAd(60);
            await ita.CreateMarker("highlight");
            await ita.ShoutOut(b.UserName);

            // Each log entry is reduced to the request path (the word after the method, cut at
            // "?"), the status and the JSON body. Shoutouts have no body, so they end in a space.
            var sent = Log("helix", a.UserName).Select(e => ((string)e["text"]).Split(' ', '?')[1] + " " + e["status"] + " " + e["body"]?.ToJsonString());
            Assert.Equal(new[] { "chat/announcements 204 {\"message\":\"Welcome!\",\"color\":\"purple\"}", "whispers 204 {\"message\":\"psst\"}", "chat/shoutouts 204 ",
                "channels/commercial 200 {\"broadcaster_id\":\"" + a.TwitchInternalID + "\",\"length\":60}", "streams/markers 200 {\"user_id\":\"" + a.TwitchInternalID + "\",\"description\":\"highlight\"}", "chat/shoutouts 429 " }, sent);
            Assert.Equal(new[] { "The broadcaster must wait 2 minutes between Shoutouts." }, errors);
        }

        [Fact]
        public async Task StreamInfo_TitleCategorySearchChatSettings()
        {
            var a = Broadcaster("info");
            Control("seed", new { categories = new[] { new { id = "509658", name = "Just Chatting" }, new { id = "26936", name = "Music" } } });
            var errors = new List<string>();
            var ita = Ita(a, errors);

            // The search "just chat" matches "Just Chatting" regardless of case, and not Music.
            Assert.Equal("509658", Assert.Single((await ita.GetCategoryList("just chat", 5)).Data).Id);
            await ita.UpdateStreamInfo("First");
            await ita.UpdateStreamInfo("Second", "509658");
            // The calls set title only, then title and category, then category only, so the end
            // state is title Second with category Music.
            await ita.UpdateStreamInfoCategory("26936");
            var ch = await ita.TwitchApi.GetSingleChannelInfo(a.TwitchInternalID);
            Assert.Equal("Second/Music", ch.Title + "/" + ch.GameName);
            var info = new TwitchChannelInfo(ita, a.UserName);
            Assert.True(await info.GetChannelInfo());
            Assert.Equal("Second/Music", info.StreamTitle + "/" + info.GameTitle);
            // A lookup that Twitch refuses is no success.
            var refused = Ita(new TwitchUserAndToken { UserName = a.UserName, OAuthToken = "expired", ClientID = a.ClientID }, new List<string>());
            // The fake refuses the "expired" token, so GetChannelInfo reports false instead of
            // success.
            Assert.False(await new TwitchChannelInfo(refused, a.UserName).GetChannelInfo());

            // Emote and slow mode are turned on and subscriber mode off. The stored
            // slow_mode_wait_time then reads 30, since no wait was given.
            await ita.SetChatSettings(ChatKeys.emote_mode | ChatKeys.slow_mode, ChatKeys.subscriber_mode);
            var cs = State(a.UserName)["chat_settings"];
            Assert.Equal("True True 30 False", $"{(bool)cs["emote_mode"]} {(bool)cs["slow_mode"]} {(int)cs["slow_mode_wait_time"]} {(bool)cs["subscriber_mode"]}");
            Assert.Empty(errors);
        }

        [Fact]
        public void Irc_JoinReceiveAndSay()
        {
            var a = Broadcaster("irc");
            var me = a.UserName;
            var fan = User("fan");
            var ita = Ita(a, new List<string>());
            var chats = new List<string>();
            // IrcClient is only used after SetUpIRCMain, so the chat handler is attached between
            // setup and start.
            ita.SetUpIRCMain();
            ita.IrcClient.OnChatRecieve += (s, e) => { lock (chats) { chats.Add(e.UserID + ": " + e.Message); } };
            ita.StartIRCMain();
            try
            {
                // The test waits for the JOIN in the fake's IRC log before injecting chat, so the
                // message is sent only after the client has joined.
                Until(() => Log("irc", me).Any(e => (string)e["text"] == "JOIN #" + me), "JOIN");
                Control("chat", new { channel = me, login = fan, text = "hello stream" });
                Until(() => chats.Count > 0, "OnChatRecieve");
                // UserID carries the sender's login here.
                Assert.Equal(fan + ": hello stream", chats.Single());
                ita.SayAtMain("thanks!");
                Until(() => Log("irc", me).Any(e => (string)e["text"] == "PRIVMSG #" + me + " :thanks!"), "SayAtMain");
            }
            finally { ita.StopIRCMain(); }
        }

        [Fact]
        public void Irc_SignsInOnceAfterAnOutage()
        {
            var a = Broadcaster("outage");
            var me = a.UserName;
            var ita = Ita(a, new List<string>());
            int Joins() => Log("irc", me).Count(e => (string)e["text"] == "JOIN #" + me);
            ita.SetUpIRCMain();
            ita.StartIRCMain();
            try
            {
                Until(() => Joins() == 1, "JOIN");
                // The fake's sockets go down for one second, forcing the client to reconnect.
                Control("sockets/restart", new { seconds = 1 });
                Until(() => Joins() > 1, "JOIN after the outage");
                // Waiting a further 2 s before counting shows that the client joined exactly once
                // more, not repeatedly.
                System.Threading.Thread.Sleep(2000);
                Assert.Equal(2, Joins());
            }
            finally { ita.StopIRCMain(); }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void EventSub_RegisterAllFollowAndReconnect(bool oldClosedFirst)
        {
            var a = Broadcaster("es");
            var me = a.UserName;
            var errors = new List<string>();
            var ita = Ita(a, errors);
            var follows = new List<string>();
            ita.SetUpEventSub();
            // This handler is on the first client only. The reconnect handler puts "after"
            // handlers on EventSubClientSub, the client built for the handover, so the log shows
            // which client delivered each follow.
            ita.EventSubClient.OnNewFollower += e => { lock (follows) { follows.Add(e.UserLogin); } };
            ita.OnESReconnectRequired += () => ita.EventSubClientSub.OnNewFollower += e => { lock (follows) { follows.Add("after " + e.UserLogin); } };
            List<JsonNode> Mine() => Sessions(me);
            // A session counts as registered only once it holds one subscription for every type
            // GetAllSubs returns.
            int all = GetSubType.GetAllSubs().Count();
            ita.StartEventSub();
            try
            {
                Until(() => Mine().Count == 1 && Mine()[0]["subscriptions"].AsArray().Count == all, "all types registered");
                var first = (string)Mine()[0]["id"];
                Control("eventsub", new { type = "channel.follow", channel = me, @event = new { user_id = "7", user_login = "newfan", user_name = "NewFan" } });
                Until(() => follows.Contains("newfan"), "OnNewFollower");

                // With close_first the old socket is gone before the welcome, so closing it raises no forced disconnect.
                Control("eventsub/reconnect", new { session_id = first, close_first = oldClosedFirst });
                // The session id must have changed while the session count stays 1 with all
                // subscriptions, which shows they moved to the new session and none were
                // duplicated.
                Until(() => Mine().Count == 1 && (string)Mine()[0]["id"] != first && Mine()[0]["subscriptions"].AsArray().Count == all, "subscriptions handed over");
                // IsThereESSub turning false, with EventSubClient pointing at the former sub
                // client, marks the swap as finished.
                Until(() => !ita.IsThereESSub && ita.EventSubClient == ita.EventSubClientSub, "client swapped");
                Control("eventsub", new { type = "channel.follow", channel = me, @event = new { user_id = "8", user_login = "second", user_name = "Second" } });
                Until(() => follows.Contains("after second"), "OnNewFollower after reconnect");
                // The exact list proves the first client's handler no longer fires after the swap;
                // otherwise a plain "second" would appear.
                Assert.Equal(new[] { "newfan", "after second" }, follows);
                Assert.Empty(errors);
            }
            finally { ita.StopEventSub(); }
        }

        [Fact]
        public void EventSub_AfterHandover_OutageRebuildRegistersAgain()
        {
            var a = Broadcaster("esout");
            var me = a.UserName;
            var errors = new List<string>();
            var ita = Ita(a, errors);
            var follows = new List<string>();
            ita.SetUpEventSub();
            // Only the reconnect handler adds follow handlers, so a follow reaches follows only
            // through a client that came from the handover.
            ita.OnESReconnectRequired += () => ita.EventSubClientSub.OnNewFollower += e => { lock (follows) { follows.Add(e.UserLogin); } };
            int all = GetSubType.GetAllSubs().Count();
            ita.StartEventSub();
            try
            {
                // The test waits until all subscription types are registered before asking for the
                // reconnect.
                Until(() => Sessions(me) is var s && s.Count == 1 && s[0]["subscriptions"].AsArray().Count == all, "all types registered");
                Control("eventsub/reconnect", new { session_id = (string)Sessions(me)[0]["id"] });
                Until(() => !ita.IsThereESSub && ita.EventSubClient == ita.EventSubClientSub, "client swapped");
                var moved = (string)Sessions(me)[0]["id"];
                // Long enough for refused tries, each of which must leave no registration behind.
                Control("sockets/restart", new { seconds = 4 });
                // A session count of 1 with a new id means the rebuild left no stale session or
                // registration behind.
                Until(() => Sessions(me) is var s && s.Count == 1 && (string)s[0]["id"] != moved && s[0]["subscriptions"].AsArray().Count == all, "registered again");
                Control("eventsub", new { type = "channel.follow", channel = me, @event = new { user_id = "7", user_login = "newfan", user_name = "NewFan" } });
                Until(() => follows.Contains("newfan"), "OnNewFollower after the outage");
                // The one-second pause lets late errors arrive before the check for "already
                // exists" duplicates.
                System.Threading.Thread.Sleep(1000);
                lock (errors) { Assert.DoesNotContain(errors, e => e.Contains("already exists")); }
            }
            finally { ita.StopEventSub(); }
        }

        [Fact]
        public async Task EventSub_AfterForceReconnect_AnOutageReconnectsAgain()
        {
            var a = Broadcaster("esreset");
            var me = a.UserName;
            var ita = Ita(a, new List<string>());
            ita.SetUpEventSub();
            int all = GetSubType.GetAllSubs().Count();
            // With null, the id comparison always passes, so the first call only waits for a full
            // registration.
            bool RegisteredAfter(string session) => Sessions(me) is var s && s.Count == 1 && (string)s[0]["id"] != session && s[0]["subscriptions"].AsArray().Count == all;
            ita.StartEventSub();
            try
            {
                Until(() => RegisteredAfter(null), "all types registered");
                var first = (string)Sessions(me)[0]["id"];
                // What Force Reconnect EventSub (and a keepalive timeout) runs.
                await ita.EventSubClient.ResetEventSub();
                Until(() => RegisteredAfter(first), "registered after the reset");
                var reset = (string)Sessions(me)[0]["id"];
                // A later outage must still lead to a fresh full registration, so the reset did
                // not leave the client unable to reconnect.
                Control("sockets/restart", new { seconds = 1 });
                Until(() => RegisteredAfter(reset), "registered again after the outage");
            }
            finally { ita.StopEventSub(); }
        }

        [Fact]
        public void PubSub_ListenOwnChannelOnly()
        {
            var a = Broadcaster("pubsub");
            var other = Broadcaster("other");
            List<string> errors = new List<string>(), spoofErrors = new List<string>();
            var ita = Ita(a, errors);
            // spoof uses a's token but the other broadcaster's internal id, so its LISTEN asks for
            // a channel the token does not own.
            var spoof = Ita(new TwitchUserAndToken { UserName = a.UserName, OAuthToken = a.OAuthToken, ClientID = a.ClientID, TwitchInternalID = other.TwitchInternalID }, spoofErrors);
            ita.SetUpPUBSUB();
            spoof.SetUpPUBSUB();
            ita.StartPUBSUB();
            spoof.StartPUBSUB();
            try
            {
                // spoof's LISTEN is refused with ERR_BADAUTH, while ita's topic for its own id
                // appears in the PubSub log and ita raises no errors.
                Until(() => spoofErrors.Contains("LISTEN failed: ERR_BADAUTH"), "ERR_BADAUTH");
                Assert.Contains(Log("pubsub"), e => ((string)e["text"]).Contains("channel-points-channel-v1." + a.TwitchInternalID));
                Assert.Empty(errors);
            }
            finally { ita.StopPUBSUB(); spoof.StopPUBSUB(); }
        }
    }
}
