/*
 * Drives TE3BaseLibraries' Butler against a local Twitch server, using the Control and Until
 * helpers. Each test seeds its own broadcaster under a unique login and builds a Butler whose
 * event handlers record chat lines, service states, errors and reward updates into a Watch. The
 * test then validates the account, boots services or manages channel points, and polls until the
 * expected records appear. Butler events may arrive on other threads, so each Watch list is read
 * and written only under a lock on that list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading;
using System.Threading.Tasks;
using TE3BaseLibraries;
using TE3BaseLibraries.Butler;
using TE3BaseLibraries.Enums;
using Xunit;
using ZennoFen;
using ZennoFen.TwitchAPIs.ChannelPointRewards;
using Service = TE3BaseLibraries.Enums.Root.Service;
using Strings = TE3BaseLibraries.Enums.Root.Strings;
using Type = TE3BaseLibraries.Enums.Trigger.Type;
using static TanuEsa3.Tests.Helpers;

namespace TanuEsa3.Tests
{
    /// <summary>
    /// The Butler's Twitch side, called in the order the main window calls it (SetUp, validate,
    /// boot integration then chat, channel points), against the Twitch stand-in that
    /// ZENNOFEN_TWITCH_STANDIN names. Viewers act through the stand-in's control endpoint.
    /// </summary>
    public class ButlerTwitchTests
    {
        /// <summary>
        /// Five characters of a GUID, fixed for the whole test run and added to every login, so
        /// accounts seeded by earlier runs on the same server never clash.
        /// </summary>
        static readonly string run = Guid.NewGuid().ToString("N").Substring(0, 5);
        static readonly string[] scopes = { "chat:read", "chat:edit", "channel:read:redemptions", "channel:manage:redemptions", "moderator:read:followers" };
        static int seq;

        /// <summary>
        /// Interlocked gives each call its own number even when tests run at the same time, so
        /// Login("bc") gives "bc1" plus the run suffix, then "bc2" plus the suffix, and so on.
        /// </summary>
        static string Login(string name) => name + Interlocked.Increment(ref seq) + run;

        /// <summary>
        /// A broadcaster whose token holds the app's scopes, as the saved main account holds it.
        /// </summary>
        static TwitchUserAndToken Account(int expiresIn = 14400)
        {
            var login = Login("bc");
            // The token value and client id both come from the login ("t" and "c" prefixes), tying
            // each account to its own client. expires_in 0 makes a token that is already expired
            // when validated.
            Control("seed", new { users = new[] { new { login, broadcaster_type = "affiliate", token = "t" + login, client_id = "c" + login, scopes, expires_in = expiresIn } } });
            return new TwitchUserAndToken { UserName = login, OAuthToken = "t" + login, ClientID = "c" + login };
        }

        class Watch
        {
            /// <summary>
            /// Set by Made right after the Butler is constructed; Channel depends on it.
            /// </summary>
            public Butler B;
            public readonly List<ChatLogNotifier> Log = new List<ChatLogNotifier>();
            public readonly List<ServiceNotifier> States = new List<ServiceNotifier>();
            public readonly List<string> Errors = new List<string>();
            public readonly List<RewardLine> Updates = new List<RewardLine>();
            /// <summary>
            /// The channel is the account's user name as held by the Butler's Twitch client, not
            /// the root settings.
            /// </summary>
            public string Channel => B.tanuki.Tuat.UserName;
        }

        /// <summary>
        /// Built as TanuEsa3_Load builds it: handlers first, then the account, FirstStep and SetUp.
        /// </summary>
        static Watch Made(TwitchUserAndToken account)
        {
            // The account is placed on the root settings before the Butler is constructed from
            // them.
            var root = new TE3RootSettings { mainTwitchAccount = account };
            var w = new Watch { B = new Butler(root) };
            // The handlers are attached before FirstStep and SetUp, so events raised during those
            // calls are recorded too.
            w.B.OnChatLogUpdate += (s, e) => { lock (w.Log) w.Log.Add(e); };
            w.B.OnServiceStatusUpdated += (s, e) => { lock (w.States) w.States.Add(e); };
            w.B.OnOCError += (s, e) => { lock (w.Errors) w.Errors.Add(e.Message); };
            w.B.CPUpdateEvent += (s, e) => { lock (w.Updates) w.Updates.Add(e); };
            w.B.FirstStep();
            w.B.SetUp();
            return w;
        }

        /// <summary>
        /// Only the latest status recorded for the service counts. A service that came up and then
        /// stopped reads as off.
        /// </summary>
        static bool Lit(Watch w, Service s) { lock (w.States) return w.States.LastOrDefault(x => x.Service == s)?.Status == Status.Excuting; }

        /// <summary>
        /// The main window's boot: validate, then integration (EventSub) and chat; EventSub counts
        /// as up once the stand-in holds its follow subscription.
        /// </summary>
        static async Task<Watch> Booted()
        {
            var w = Made(Account());
            await w.B.CheckValidations();
            w.B.BootService(Service.TwitchMainIntegration);
            w.B.BootService(Service.TwitchMainChat);
            Until(() => Lit(w, Service.MainAccount) && Lit(w, Service.EventSub), "IRC and EventSub lamps go green");
            // Follow events sent before this subscription exists would reach no session, so tests
            // wait for it here before sending any.
            Until(() => Control("eventsub")["sessions"].AsArray().Any(x => x["broadcasters"].AsArray().Any(b => (string)b == w.Channel)
                && x["subscriptions"].AsArray().Any(t => (string)t == "channel.follow")), "channel.follow is subscribed");
            return w;
        }

        static int Follow(Watch w, string login)
        {
            // The user id is "9" followed by the login's length. The result is the server's
            // "delivered" count, or 0 when the reply has none.
            var r = Control("eventsub", new { type = "channel.follow", channel = w.Channel, @event = new { user_id = "9" + login.Length, user_login = login, user_name = login.ToUpper(), followed_at = DateTime.UtcNow } });
            return (int?)r["delivered"] ?? 0;
        }

        ChatLogNotifier Logged(Watch w, Type type, string user)
        {
            // Each poll by Until calls Find again under the lock, so it sees entries added since
            // the last look.
            ChatLogNotifier Find() { lock (w.Log) return w.Log.FirstOrDefault(x => x.TriggerType == type && x.UserName == user); }
            Until(() => Find() != null, type + " from " + user + " reaches the chat log");
            return Find();
        }

        [Fact]
        public async Task Validation_GoodTokenGivesExpiry_ExpiredOrUnknownTokenDoesNot()
        {
            var good = Made(Account());
            await good.B.CheckValidations();
            Assert.True(good.B.MainAccountValidated);
            // The account was seeded with 14400 seconds. Time passes between seeding and
            // validation, so anything from 14000 up to 14400 is accepted.
            Assert.InRange(good.B.MainAccountExpiresIn, 14000, 14400);

            // Two accounts that must fail: one whose token has already expired, and one whose
            // token the server has never issued.
            foreach (var account in new[] { Account(expiresIn: 0), new TwitchUserAndToken { UserName = "nobody", OAuthToken = "unknown" + run } })
            {
                var bad = Made(account);
                await bad.B.CheckValidations();
                Assert.False(bad.B.MainAccountValidated);
                // Nothing was booted, so the only status raised is NotAuthenticated for
                // MainAccount.
                Assert.Equal(Status.NotAuthenticated, bad.States.Single().Status);
                Assert.Equal(Service.MainAccount.ToString(), bad.States.Single().Service.ToString());
            }
        }

        [Fact]
        public async Task ChatLineAndFollow_ReachChatLogWithTheirTypeAndText()
        {
            var w = await Booted();
            var viewer = Login("viewer");
            Control("chat", new { channel = w.Channel, login = viewer, text = "hello there" });
            Control("chat", new { channel = w.Channel, login = viewer, text = "!so someone" });
            var fan = Login("fan");
            // Exactly one EventSub session, this Butler's, received the follow.
            Assert.Equal(1, Follow(w, fan));

            Assert.Equal("hello there", Logged(w, Type.ChatFirstInThisSession, viewer).Message);
            // A viewer's first line is logged twice: once as ChatFirstInThisSession and once as
            // ChatText.
            Assert.Equal("hello there", Logged(w, Type.ChatText, viewer).Message);
            var command = Logged(w, Type.ChatCommand, viewer);
            // "!so someone" is split into the command "!so" and the option "someone".
            Assert.Equal("!so/someone", command.Message + "/" + command.Option);
            // The follow is logged under user_name, which Follow sets to the login in upper case.
            Logged(w, Type.ET_Follow, fan.ToUpper());
            Assert.Empty(w.Errors);
            w.B.HaltService(Service.TwitchAccountMain);
            // Halting TwitchAccountMain takes down both IRC and EventSub, so both lamps must turn
            // off.
            Until(() => !Lit(w, Service.MainAccount) && !Lit(w, Service.EventSub), "lamps go off on Stop");
        }

        [Fact]
        public async Task Activities_WrapNamesSkipExcludedUsers_AndReset()
        {
            var w = await Booted();
            w.B.TE3Settings.SetSettings(Strings.SaveActivitiesPrefix, "<");
            w.B.TE3Settings.SetSettings(Strings.SaveActivitiesSuffix, ">");
            string a = Login("ann"), bot = Login("bot");
            // The exclusion list is split on CRLF. The bot is listed in upper case but still
            // skipped, so matching ignores case.
            w.B.TE3Settings.SetSettings(Strings.SaveActivitiesExclusionUsers, "someone\r\n" + bot.ToUpper() + "\r\n");
            // The chats come from a, bot, then a, so the latest chat user who is not excluded is
            // a.
            foreach (var who in new[] { a, bot, a }) Control("chat", new { channel = w.Channel, login = who, text = "hi" });
            Control("chat", new { channel = w.Channel, login = a, text = "Cheer100", tags = new Dictionary<string, string> { ["bits"] = "100" } });
            Control("usernotice", new { channel = w.Channel, login = a, msg_id = "raid", tags = new Dictionary<string, string> { ["msg-param-viewerCount"] = "12" } });
            Control("usernotice", new { channel = w.Channel, login = a, msg_id = "resub", text = "a year", tags = new Dictionary<string, string> { ["msg-param-sub-plan"] = "1000", ["msg-param-cumulative-months"] = "12" } });
            Follow(w, a);
            // The tests wait for the follow and the resub, the last events sent, before reading
            // the activity values.
            Logged(w, Type.ET_Follow, a.ToUpper());
            Logged(w, Type.ET_ReSubscribe, a);

            Assert.Equal("<" + a + ">", w.B.GetActivityChatUser());
            Assert.Equal("<" + a + ">: 100 bit(s)", w.B.GetActivityTextCheer());
            Assert.Equal("<" + a + ">: 12 viewer(s)", w.B.GetActivityTextRaid());
            // The resub is shown as "ReSubscribe", then the plan, then the cumulative months in
            // brackets.
            Assert.Equal("<" + a + ">: ReSubscribe 1000 (12)", w.B.GetActivityTextSubSCV2());
            Assert.Equal("<" + a.ToUpper() + ">", w.B.GetActivityTextFollow());

            w.B.ResetActivities();
            // After the reset, all six activity values, channel point redemptions included, are
            // empty.
            Assert.Equal("", w.B.GetActivityChatUser() + w.B.GetActivityTextCheer() + w.B.GetActivityTextRaid() + w.B.GetActivityTextSubSCV2() + w.B.GetActivityTextFollow() + w.B.GetActivityTextCPR());
        }

        [Fact]
        public async Task ChannelPoints_EditablesHoldOnlyTheAppsRewards_SwitchRaisesUpdate_RefusalGoesToSystemLog()
        {
            var w = Made(Account());
            await w.B.CheckValidations();
            // This reward is seeded straight onto the channel, while Hydrate is created through
            // the app with the account's own client id. Only Hydrate becomes editable.
            Control("seed", new { rewards = new[] { new { login = w.Channel, title = "Dashboard", cost = 10 } } });
            var mine = await w.B.tanuki.CreateChannelPointReward(new RewardLineForCreation { Title = "Hydrate", Cost = 100 });

            // Both rewards are counted in the list, but only the app's own reward appears in
            // ChannelPointEditables.
            Assert.Equal(2, await w.B.GetChannelPointList());
            Assert.Equal(new[] { "Dashboard", "Hydrate" }, w.B.ChannelPoints.Select(r => r.Title).OrderBy(t => t));
            Assert.Equal(mine.Id, w.B.ChannelPointEditables.Single().Id);

            await w.B.ChannelPointPause(mine);
            // SwitchOff is given the reward returned by the pause update, so the two updates read
            // enabled/paused True/True and then False/True.
            await w.B.ChannelPointSwitchOff(w.Updates.Last());
            Assert.Equal(new[] { "True/True", "False/True" }, w.Updates.Select(r => r.Is_enabled + "/" + r.Is_paused));
            Assert.All(w.Updates, r => Assert.Equal(mine.Id, r.Id));

            // The server refuses to change the seeded reward because a different client created
            // it. No update event is raised, and the refusal arrives as the single OC error.
            await w.B.ChannelPointSwitchOn(w.B.ChannelPoints.Single(r => r.Title == "Dashboard"));
            Assert.Equal(2, w.Updates.Count);
            Assert.Contains("must match the client ID used to create the custom reward", Assert.Single(w.Errors));
        }
    }
}
