using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Xunit;
using ZennoFen;
using ZennoFen.TwitchAPIs;
using ZennoFen.TwitchAPIs.ChannelPointRewards;
using ZennoFen.TwitchAPIs.CustomRewardRedemption;
using ZennoFen.TwitchAPIs.EventSub;
using ChatKeys = ZennoFen.TwitchAPIs.ChatSettings.Format.Keys;

namespace TanuEsa3.Tests
{
    /// <summary>
    /// ZennoFen's calls, made as the app makes them, against the running Twitch stand-in
    /// (stubs/TwitchStandIn) that ZENNOFEN_TWITCH_STANDIN names. Each test seeds its own users
    /// through the stand-in's control endpoint and reads back there what reached "Twitch".
    /// </summary>
    public class StandInTests
    {
        static readonly string Base = Environment.GetEnvironmentVariable("ZENNOFEN_TWITCH_STANDIN") ?? throw new InvalidOperationException("ZENNOFEN_TWITCH_STANDIN is not set");
        static readonly HttpClient http = new HttpClient();
        static readonly string run = Guid.NewGuid().ToString("N").Substring(0, 5);
        static readonly string[] scopes = { "chat:read", "chat:edit", "channel:read:redemptions", "channel:manage:redemptions", "channel:read:subscriptions",
            "moderator:manage:announcements", "user:manage:whispers", "channel:manage:moderators", "channel:manage:vips", "moderator:manage:banned_users",
            "moderator:manage:shoutouts", "channel:edit:commercial", "channel:manage:broadcast", "moderator:manage:chat_settings" };
        static int seq;

        static JsonNode Control(string path, object body = null)
        {
            var res = body == null ? http.GetAsync(Base + "/_control/" + path).Result
                : http.PostAsync(Base + "/_control/" + path, new StringContent(JsonSerializer.Serialize(body), Encoding.UTF8, "application/json")).Result;
            return JsonNode.Parse(res.Content.ReadAsStringAsync().Result);
        }

        static string User(string name)
        {
            var login = name + Interlocked.Increment(ref seq) + run;
            Control("seed", new { users = new[] { new { login } } });
            return login;
        }

        /// <summary>
        /// An affiliate broadcaster whose token (its own client id) holds every scope the app asks for.
        /// </summary>
        static TwitchUserAndToken Broadcaster(string name, bool live = false)
        {
            var login = name + Interlocked.Increment(ref seq) + run;
            var seeded = Control("seed", new
            {
                users = new[] { new { login, broadcaster_type = "affiliate", token = "t" + login, client_id = "c" + login, scopes } },
                streams = live ? new[] { new { login, viewer_count = 3 } } : new object[0],
            });
            return new TwitchUserAndToken { UserName = login, OAuthToken = "t" + login, ClientID = "c" + login, TwitchInternalID = (string)seeded["users"][0]["id"] };
        }

        static IntegratedTwitchAPI Ita(TwitchUserAndToken t, List<string> errors)
        {
            var ita = new IntegratedTwitchAPI(t) { TwitchApi = new TwitchAPI(t) };
            ita.OnError += (s, e) => { lock (errors) { errors.Add(e.Message); } };
            return ita;
        }

        static JsonNode State(string login) => Control("channel?login=" + login);
        static List<JsonNode> Log(string kind, string who = null) => Control("log?kind=" + kind + (who == null ? "" : "&who=" + who))["log"].AsArray().ToList();

        static void Until(Func<bool> ok, string what)
        {
            for (int i = 0; i < 150 && !ok(); i++) { Thread.Sleep(100); }
            Assert.True(ok(), what);
        }

        [Fact]
        public async Task UsersChannelsStreams_UnknownLoginIsLeftOutWithoutDuplicates()
        {
            var a = Broadcaster("live", live: true);
            var b = Broadcaster("idle");
            Control("seed", new { categories = new[] { new { id = "509658", name = "Just Chatting" } }, channels = new[] { new { login = a.UserName, title = "Hello", game_id = "509658" } } });
            var api = new TwitchAPI(a);

            var users = await api.GetUserInfo(new List<string> { a.UserName, "nobody" + run, b.UserName }, null, CancellationToken.None);
            Assert.Equal(new[] { a.UserName, b.UserName }, users.Select(u => u.Login));
            Assert.Null(await api.GetSingleUserInfo("nobody" + run));
            var channels = await api.GetChannelData(new List<string> { a.TwitchInternalID, b.TwitchInternalID }, null, CancellationToken.None);
            Assert.Equal(new[] { "Hello/Just Chatting", "/" }, channels.Select(c => c.Title + "/" + c.GameName));
            var streams = await api.GetStreamData(new List<string> { b.UserName, a.UserName }, null, CancellationToken.None);
            Assert.Equal(a.TwitchInternalID, Assert.Single(streams).UserId);
        }

        static object Clip(TwitchUserAndToken t, string slug, int daysAgo, int views, bool featured) =>
            new { login = t.UserName, id = slug + t.UserName, created_at = DateTime.UtcNow.AddDays(-daysAgo).ToString("yyyy-MM-ddTHH:mm:ssZ"), view_count = views, is_featured = featured };

        [Fact]
        public async Task Clips_TopNewestFeaturedWithinDaysAndRawUrl()
        {
            var a = Broadcaster("clips");
            var shy = Broadcaster("shy");
            Control("seed", new
            {
                users = new[] { new { login = shy.UserName, description = "Please: [No TE3 Clips]" } },
                clips = new[] { Clip(a, "Old", 40, 500, true), Clip(a, "Week", 3, 50, false), Clip(a, "Day", 1, 10, true), Clip(a, "Month", 20, 100, false), Clip(shy, "Shy", 1, 1, false) },
            });
            var ita = Ita(a, new List<string>());
            string Slug(ZennoFen.TwitchAPIs.Clips.Data c) => c?.Id.Replace(a.UserName, "");

            Assert.Equal("Old", Slug(await ita.GetClip(a.UserName)));
            Assert.Equal(new[] { "Old", "Month", "Week", "Day" }, (await ita.GetRandomClipTop10(a.UserName)).Select(Slug));
            Assert.Equal("Day", Slug(await ita.GetNewestClip(a.UserName, 30)));
            Assert.Equal("Week", Slug(await ita.GetClipWithinDays(a.UserName, 7)));
            Assert.Equal("Old", Slug(await ita.GetFeaturedClip(a.UserName)));
            Assert.Equal(new[] { "Old", "Day" }, (await ita.GetRandomFeaturedClipTop10(a.UserName)).Select(Slug));
            Assert.Equal("Day", Slug(await ita.GetNewestFeaturedClip(a.UserName, 30)));
            Assert.Null(await ita.GetClip(shy.UserName));

            var cid = await ita.TwitchApi.GetOfficialCID();
            Assert.StartsWith(Base + "/clip-media/Day" + a.UserName + "-1080.mp4?sig=", await ita.GetClipRawURL(cid, "Day" + a.UserName));
            Assert.Equal("", await ita.GetClipRawURL("not-the-web-client", "Day" + a.UserName));
        }

        [Fact]
        public async Task Rewards_CreateListManageablePauseDisableCostDelete()
        {
            var a = Broadcaster("rewards");
            Control("seed", new { rewards = new[] { new { login = a.UserName, title = "Dashboard", cost = 10 } } });
            var errors = new List<string>();
            var ita = Ita(a, errors);

            var made = await ita.CreateChannelPointReward(new RewardLineForCreation { Title = "Hydrate", Cost = 100 });
            Assert.Equal(new[] { "Hydrate" }, (await ita.GetRewardList(true)).Select(r => r.Title));
            var all = await ita.GetRewardList(false);
            Assert.Equal(new[] { "Dashboard", "Hydrate" }, all.Select(r => r.Title).OrderBy(x => x));
            var changed = await ita.CostChangeChannelPointReward(await ita.SwitchOffChannelPointReward(await ita.PauseRedemptionChannelPointReward(made)), 250);
            Assert.Equal("paused=True enabled=False cost=250", $"paused={changed.Is_paused} enabled={changed.Is_enabled} cost={changed.Cost}");
            Assert.Empty(errors);

            // A reward made on the dashboard (another client id) cannot be managed by the app.
            Assert.Null(await ita.CostChangeChannelPointReward(all.Single(r => r.Title == "Dashboard"), 5));
            Assert.Contains("must match the client ID used to create the custom reward", Assert.Single(errors));
            await ita.DeleteChannelPointReward(changed);
            Assert.Empty(await ita.GetRewardList(true));
        }

        [Fact]
        public async Task Redemptions_CancelOneByLoginThenFulfilAllIn50s()
        {
            var a = Broadcaster("redeem");
            string fan = User("fan"), late = User("late");
            var errors = new List<string>();
            var ita = Ita(a, errors);
            var reward = await ita.CreateChannelPointReward(new RewardLineForCreation { Title = "Pick", Cost = 1 });
            Control("redemptions", new { channel = a.UserName, reward_id = reward.Id, login = fan, count = 120 });
            Control("redemptions", new { channel = a.UserName, reward_id = reward.Id, login = late });

            await ita.UpdateRedemptionStatusByUserLoginId(reward.Id, late, StatusList.CANCELED);
            await ita.UpdateRedemptionStatusAll(reward.Id, StatusList.FULFILLED);

            Assert.Empty(errors);
            var statuses = State(a.UserName)["redemptions"].AsArray().GroupBy(r => (string)r["user_login"] + " " + r["status"]).Select(g => g.Key + " x" + g.Count());
            Assert.Equal(new[] { fan + " FULFILLED x120", late + " CANCELED x1" }, statuses);
            var patches = Log("helix", a.UserName).Select(e => (string)e["text"]).Where(t => t.StartsWith("PATCH channel_points/custom_rewards/redemptions"));
            Assert.Equal(new[] { 1, 50, 50, 20 }, patches.Select(t => Regex.Matches(t, "[?&]id=").Count));
        }

        [Fact]
        public async Task Moderation_TimeoutClampBanUnbanModVip()
        {
            var a = Broadcaster("mod");
            var troll = User("troll");
            var errors = new List<string>();
            var ita = Ita(a, errors);
            JsonArray Bans() => State(a.UserName)["bans"].AsArray();

            await ita.TimeoutUser(troll, 0);
            await ita.TimeoutUser(troll, 2000000);
            var durations = Log("helix", a.UserName).Where(e => ((string)e["text"]).StartsWith("POST moderation/bans")).Select(e => (int)e["body"]["data"]["duration"]);
            Assert.Equal(new[] { 1, 1209600 }, durations);
            Assert.InRange(DateTime.Parse((string)Bans().Single()["end_time"]).ToUniversalTime(), DateTime.UtcNow.AddDays(13.9), DateTime.UtcNow.AddDays(14.1));
            await ita.UnBanUser(troll);
            Assert.Empty(Bans());
            await ita.BanUser(troll);
            Assert.Null(Bans().Single()["end_time"]);
            await ita.UnBanUser(troll);
            Assert.Empty(Bans());

            await ita.AddMod(troll);
            Assert.Equal(troll, (string)State(a.UserName)["mods"][0]);
            await ita.RemoveMod(troll);
            await ita.AddVip(troll);
            await ita.AddVip(troll);
            Assert.Equal(troll, (string)State(a.UserName)["vips"][0]);
            await ita.RemoveVIP(troll);
            Assert.Equal("[] []", State(a.UserName)["mods"].ToJsonString() + " " + State(a.UserName)["vips"].ToJsonString());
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

            var sent = Log("helix", a.UserName).Select(e => ((string)e["text"]).Split('?')[0] + " " + e["status"]);
            Assert.Equal(new[] { "POST chat/announcements 204", "POST whispers 204", "POST chat/shoutouts 204", "POST channels/commercial 200", "POST streams/markers 200", "POST chat/shoutouts 429" }, sent);
            Assert.Equal(new[] { "The broadcaster must wait 2 minutes between Shoutouts." }, errors);
            var bodies = Log("helix", a.UserName).Select(e => e["body"]).ToList();
            Assert.Equal("Welcome!/purple psst 60 highlight", $"{bodies[0]["message"]}/{bodies[0]["color"]} {bodies[1]["message"]} {bodies[3]["length"]} {bodies[4]["description"]}");
            Assert.Equal("highlight", (string)State(a.UserName)["markers"][0]["description"]);
        }

        [Fact]
        public async Task StreamInfo_TitleCategorySearchAndChatSettings()
        {
            var a = Broadcaster("info");
            Control("seed", new { categories = new[] { new { id = "509658", name = "Just Chatting" }, new { id = "26936", name = "Music" } } });
            var errors = new List<string>();
            var ita = Ita(a, errors);

            Assert.Equal("509658", Assert.Single((await ita.GetCategoryList("just chat", 5)).Data).Id);
            await ita.UpdateStreamInfo("First");
            await ita.UpdateStreamInfo("Second", "509658");
            await ita.UpdateStreamInfoCategory("26936");
            var ch = await ita.TwitchApi.GetSingleChannelInfo(a.TwitchInternalID);
            Assert.Equal("Second/Music", ch.Title + "/" + ch.GameName);

            await ita.SetChatSettings(ChatKeys.emote_mode | ChatKeys.slow_mode, ChatKeys.subscriber_mode);
            var cs = State(a.UserName)["chat_settings"];
            Assert.Equal("True True 30 False", $"{(bool)cs["emote_mode"]} {(bool)cs["slow_mode"]} {(int)cs["slow_mode_wait_time"]} {(bool)cs["subscriber_mode"]}");
            Assert.Empty(errors);
        }

        [Fact]
        public async Task Emotes_UrlsBuiltFromTheTemplate()
        {
            var a = Broadcaster("emote");
            Control("seed", new { emotes = new object[] { new { id = "g" + a.UserName, name = "Glob" }, new { id = "c" + a.UserName, name = "Mine", login = a.UserName, animated = true } } });
            var ita = Ita(a, new List<string>());

            Assert.Contains(Base + "/emoticons/v2/g" + a.UserName + "/static/light/1.0", await ita.GetGlobalEmoteURLs());
            Assert.Equal(new[] { Base + "/emoticons/v2/c" + a.UserName + "/animated/light/1.0" }, await ita.GetChannelEmoteURLs(a.UserName));
        }

        [Fact]
        public async Task Validate_GoodTokenFillsIdBadTokenIsInvalid()
        {
            var a = Broadcaster("valid");
            var ita = Ita(new TwitchUserAndToken { UserName = a.UserName, OAuthToken = a.OAuthToken, ClientID = a.ClientID }, new List<string>());

            Assert.InRange(await ita.IsTokenValid(), 14000, 14400);
            Assert.True(ita.MainTokenValid);
            Assert.Equal(a.TwitchInternalID, ita.Tuat.TwitchInternalID);
            ita.Tuat.OAuthToken = "revoked";
            Assert.Equal(-1, await ita.IsTokenValid());
            Assert.False(ita.MainTokenValid);
        }

        [Fact]
        public void Irc_JoinReceiveInjectedChatAndSay()
        {
            var a = Broadcaster("irc");
            var fan = User("fan");
            var ita = Ita(a, new List<string>());
            var chats = new List<string>();
            ita.SetUpIRCMain();
            ita.IrcClient.OnChatRecieve += (s, e) => { lock (chats) { chats.Add(e.UserID + ": " + e.Message); } };
            ita.StartIRCMain();
            try
            {
                Until(() => Log("irc", a.UserName).Any(e => (string)e["text"] == "JOIN #" + a.UserName), "the client joins its channel");
                Control("chat", new { channel = a.UserName, login = fan, text = "hello stream" });
                Until(() => chats.Count > 0, "the injected line reaches OnChatRecieve");
                Assert.Equal(fan + ": hello stream", chats.Single());
                ita.SayAtMain("thanks!");
                Until(() => Log("irc", a.UserName).Any(e => (string)e["text"] == "PRIVMSG #" + a.UserName + " :thanks!"), "SayAtMain reaches Twitch");
            }
            finally { ita.StopIRCMain(); }
        }

        [Fact]
        public void EventSub_RegistersAllTypesRaisesFollowAndHandsOverOnReconnect()
        {
            var a = Broadcaster("es");
            var errors = new List<string>();
            var ita = Ita(a, errors);
            var follows = new List<string>();
            ita.SetUpEventSub();
            ita.EventSubClient.OnNewFollower += e => { lock (follows) { follows.Add(e.UserLogin); } };
            ita.OnESReconnectRequired += () => ita.EventSubClientSub.OnNewFollower += e => { lock (follows) { follows.Add("after " + e.UserLogin); } };
            List<JsonNode> Mine() => Control("eventsub")["sessions"].AsArray().Where(s => s["broadcasters"].AsArray().Any(l => (string)l == a.UserName)).ToList();
            int all = GetSubType.GetAllSubs().Count();
            ita.StartEventSub();
            try
            {
                Until(() => Mine().Count == 1 && Mine()[0]["subscriptions"].AsArray().Count == all, "every type is registered on the session");
                var first = (string)Mine()[0]["id"];
                Control("eventsub", new { type = "channel.follow", channel = a.UserName, @event = new { user_id = "7", user_login = "newfan", user_name = "NewFan" } });
                Until(() => follows.Contains("newfan"), "OnNewFollower");

                Control("eventsub/reconnect", new { session_id = first });
                Until(() => Mine().Count == 1 && (string)Mine()[0]["id"] != first && Mine()[0]["subscriptions"].AsArray().Count == all, "the new session inherits the subscriptions");
                Until(() => !ita.IsThereESSub && ita.EventSubClient == ita.EventSubClientSub, "the new client replaces the old one");
                Control("eventsub", new { type = "channel.follow", channel = a.UserName, @event = new { user_id = "8", user_login = "second", user_name = "Second" } });
                Until(() => follows.Contains("after second"), "OnNewFollower on the new client");
                Assert.Equal(new[] { "newfan", "after second" }, follows);
                Assert.Empty(errors);
            }
            finally { ita.StopEventSub(); }
        }

        [Fact]
        public void PubSub_ListenAcceptedForOwnChannelRefusedForAnother()
        {
            var a = Broadcaster("pubsub");
            var other = Broadcaster("other");
            List<string> errors = new List<string>(), spoofErrors = new List<string>();
            var ita = Ita(a, errors);
            var spoof = Ita(new TwitchUserAndToken { UserName = a.UserName, OAuthToken = a.OAuthToken, ClientID = a.ClientID, TwitchInternalID = other.TwitchInternalID }, spoofErrors);
            ita.SetUpPUBSUB();
            spoof.SetUpPUBSUB();
            ita.StartPUBSUB();
            spoof.StartPUBSUB();
            try
            {
                Until(() => spoofErrors.Contains("LISTEN failed: ERR_BADAUTH"), "LISTEN on another channel is refused");
                Assert.Contains(Log("pubsub"), e => ((string)e["text"]).Contains("channel-points-channel-v1." + a.TwitchInternalID));
                Assert.Empty(errors);
            }
            finally { ita.StopPUBSUB(); spoof.StopPUBSUB(); }
        }

        [Fact]
        public async Task AuthServer_CatchesTokenThroughRootPageRedirect()
        {
            var a = Broadcaster("auth");
            Control("seed", new { signed_in = a.UserName });
            var ita = new IntegratedTwitchAPI(a);
            const int port = 50391;
            ita.StartAuthServer(port);
            var server = ita.TAServer;
            server.RootFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PPEassets", "root.html");
            server.OAuthFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PPEassets", "oauth.html");
            string got = null;
            server.OnTokenGot += (s, e) => got = e.Token;
            try
            {
                // What the browser does: follow Twitch's redirect, load root.html, and let its script
                // hand the fragment to /oauth.
                var browser = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false });
                var landing = (await browser.GetAsync(server.GetTwitchEscapedAuthURL("appclient", new[] { "chat:read", "chat:edit" }))).Headers.Location;
                Assert.Equal("http://localhost:" + port + "/", landing.GetLeftPart(UriPartial.Path));
                Assert.Contains("/oauth?", await browser.GetStringAsync(landing.GetLeftPart(UriPartial.Path)));
                await browser.GetStringAsync("http://localhost:" + port + "/oauth?" + landing.Fragment.TrimStart('#'));
                Until(() => got != null, "OnTokenGot");

                var token = got.Split('&').Single(p => p.StartsWith("access_token=")).Substring(13);
                var owner = new TwitchUserAndToken { OAuthToken = token };
                Assert.True(await new TwitchAPI(owner).CheckValidate() > 0);
                Assert.Equal(a.UserName, owner.UserName);
            }
            finally { ita.StopAuthServer(); }
        }
    }
}
