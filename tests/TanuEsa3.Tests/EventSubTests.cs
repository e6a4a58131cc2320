/*
 * Checks how the EventSub client turns Twitch websocket messages into its events and what JSON it
 * writes when it subscribes. The notification theory passes a built message straight to
 * ParseTestMessage. It then compares a log that Record fills from every ESEventHandler event on
 * the client. The welcome and revocation tests run inside WithDeadApi, which points the static API
 * base URL at a closed local port, so each registration POST fails and shows up as an error. The
 * format test serializes Format objects with the request options and checks that every
 * subscription type reads back as itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Unicode;
using System.Threading;
using Xunit;
using ZennoFen;
using ZennoFen.EventSub;
using ZennoFen.TwitchAPIs;
using ZennoFen.TwitchAPIs.EventSub;
using Cond = ZennoFen.TwitchAPIs.EventSub.Condition;
using ESClient = ZennoFen.EventSub.Client;

namespace TanuEsa3.Tests
{
    public class EventSubTests
    {
        /// <summary>
        /// TwitchInternalID "100" is the same id that Msg writes into every subscription condition
        /// and that the Viewer fragment uses as broadcaster_user_id.
        /// </summary>
        static readonly TwitchUserAndToken Owner = new TwitchUserAndToken { UserName = "owner", OAuthToken = "tok", TwitchInternalID = "100" };

        // A message as Twitch sends it; ' stands for " in the event body.
        static string Msg(string messageType, string subType, string ev = "{}", string status = "enabled") =>
            ("{'metadata':{'message_id':'m1','message_type':'" + messageType + "','message_timestamp':'2024-05-01T00:00:00Z'," +
            "'subscription_type':'" + subType + "','subscription_version':'1'},'payload':{'subscription':{'id':'s1','status':'" + status +
            "','type':'" + subType + "','version':'1','condition':{'broadcaster_user_id':'100'}," +
            "'transport':{'method':'websocket','session_id':'AQoQ'}},'event':" + ev + "}}").Replace('\'', '"');

        // Every ESEventArg event of the client goes to the log as "<event> <field=value...>";
        // errors as "error: <message>".
        static List<string> Record(ESClient c)
        {
            var log = new List<string>();
            // GetEvents returns the public events, and the filter keeps those whose handler type
            // is ESEventHandler, so a new event added to the client is logged without changing
            // this method. The event's Name begins each log line.
            foreach (var ev in typeof(ESClient).GetEvents().Where(e => e.EventHandlerType == typeof(ESClient.ESEventHandler)))
            {
                ev.AddEventHandler(c, new ESClient.ESEventHandler(a =>
                {
                    var f = new List<string> { ev.Name };
                    // Add skips null, zero ints and false bools, so a field left at its default
                    // never shows. For example, is_gift false adds no token, while true adds
                    // "gift=True".
                    void Add(string k, object v) { if (v != null && !(v is int i && i == 0) && !(v is bool b && !b)) f.Add(k + "=" + v); }
                    Add("id", a.UserId); Add("login", a.UserLogin); Add("name", a.UserName); Add("num", a.Number); Add("title", a.Title);
                    Add("msg", a.Message); Add("reward", a.Id); Add("uid", a.UniqueId); Add("input", a.Input); Add("level", a.Level);
                    // raw logs the result of RawMessage == null, so it can only appear as
                    // "raw=True", when no raw message came with the event. None of the expected
                    // lines contain it, so each raised event must carry its raw message.
                    Add("cur", a.GoalCurrent); Add("target", a.GoalTarget); Add("tier", a.Tier); Add("gift", a.IsGift); Add("raw", a.RawMessage == null);
                    // Events may be raised off the test thread, so every append takes the list's
                    // lock, and the revocation test reads under the same lock.
                    lock (log) { log.Add(string.Join(" ", f)); }
                }));
            }
            // Only the exception's message is kept, which lets the revocation test compare the
            // exact text.
            c.OnEventSubError += (s, e) => { lock (log) { log.Add("error: " + e.Exception.Message); } };
            return log;
        }

        /// <summary>
        /// V is the suffix Record produces from the Viewer block, " id=7 login=viewer name=Viewer".
        /// Auto names the automatic-reward type, whose rows raise different events depending on
        /// reward.type.
        /// </summary>
        const string Viewer = "'user_id':'7','user_login':'viewer','user_name':'Viewer','broadcaster_user_id':'100'", V = " id=7 login=viewer name=Viewer",
            Auto = "channel.channel_points_automatic_reward_redemption.add";

        /// <summary>
        /// Each row gives a subscription type, an event body written with single quotes, and the
        /// joined log it must produce. An empty expected value means no event is raised: a poll
        /// ended "terminated", a prediction "canceled", a goal not achieved, the gigantify reward
        /// type, or an unknown type. The two ad-break rows check that duration_seconds is read both
        /// as a string and as a number. For a completed poll, msg is the choice with the most votes
        /// (B with 5 beats A with 3). For a resolved prediction, msg is the outcome whose id is
        /// winning_outcome_id (o2, "No").
        /// </summary>
        [Theory]
        [InlineData("channel.follow", "{" + Viewer + "}", "OnNewFollower" + V)]
        [InlineData("channel.shoutout.receive", "{'from_broadcaster_user_id':'8','from_broadcaster_user_login':'pal','from_broadcaster_user_name':'Pal','viewer_count':42}", "OnShoutOutReceived id=8 login=pal name=Pal num=42")]
        [InlineData("channel.ad_break.begin", "{'duration_seconds':'60'}", "OnAdBreak num=60")]
        [InlineData("channel.ad_break.begin", "{'duration_seconds':90}", "OnAdBreak num=90")]
        [InlineData("channel.poll.begin", "{'title':'Best?'}", "OnPollBegin title=Best?")]
        [InlineData("channel.poll.progress", "{'title':'Best?'}", "OnPollProgress title=Best?")]
        [InlineData("channel.poll.end", "{'title':'Best?','status':'completed','choices':[{'id':'a','title':'A','votes':3},{'id':'b','title':'B','votes':5}]}", "OnPollEnd title=Best? msg=B")]
        [InlineData("channel.poll.end", "{'title':'Best?','status':'terminated','choices':[{'id':'a','title':'A','votes':3}]}", "")]
        [InlineData("channel.prediction.begin", "{'title':'Win?'}", "OnPredictionBegin title=Win?")]
        [InlineData("channel.prediction.progress", "{'title':'Win?'}", "OnPredictionProgress title=Win?")]
        [InlineData("channel.prediction.lock", "{'title':'Win?'}", "OnPredictionLock title=Win?")]
        [InlineData("channel.prediction.end", "{'title':'Win?','status':'resolved','winning_outcome_id':'o2','outcomes':[{'id':'o1','title':'Yes'},{'id':'o2','title':'No'}]}", "OnPredictionEnd title=Win? msg=No")]
        [InlineData("channel.prediction.end", "{'title':'Win?','status':'canceled','winning_outcome_id':null,'outcomes':[{'id':'o1','title':'Yes'}]}", "")]
        [InlineData("stream.online", "{'id':'9','type':'live'}", "OnStreamOnline")]
        [InlineData("stream.offline", "{'broadcaster_user_id':'100'}", "OnStreamOffline")]
        [InlineData("channel.channel_points_custom_reward_redemption.add", "{'id':'red1'," + Viewer + ",'user_input':'hi','reward':{'id':'r1','title':'Hydrate','cost':50}}", "OnChannelPointRedemption" + V + " title=Hydrate reward=r1 uid=red1 input=hi")]
        [InlineData(Auto, "{" + Viewer + ",'reward':{'type':'celebration','cost':5000}}", "OnCelebration" + V)]
        [InlineData(Auto, "{" + Viewer + ",'user_input':'let me in','reward':{'type':'single_message_bypass_sub_mode','cost':100}}", "OnSubModeMessage" + V + " msg=let me in")]
        [InlineData(Auto, "{" + Viewer + ",'reward':{'type':'random_sub_emote_unlock'}}", "OnRandomEmoteUnlock" + V)]
        [InlineData(Auto, "{" + Viewer + ",'reward':{'type':'chosen_sub_emote_unlock'}}", "OnChosenEmoteUnlock" + V)]
        [InlineData(Auto, "{" + Viewer + ",'reward':{'type':'chosen_modified_sub_emote_unlock'}}", "OnModifiedEmoteUnlock" + V)]
        [InlineData(Auto, "{" + Viewer + ",'reward':{'type':'gigantify_an_emote'}}", "")]
        [InlineData("channel.hype_train.begin", "{'total':100,'level':2}", "OnHypeBegin level=2")]
        [InlineData("channel.hype_train.progress", "{'level':3}", "OnHypeProgress level=3")]
        [InlineData("channel.hype_train.end", "{'level':4}", "OnHypeEnd level=4")]
        [InlineData("channel.goal.begin", "{'type':'follower','current_amount':10,'target_amount':20}", "OnGoalBegin cur=10 target=20")]
        [InlineData("channel.goal.progress", "{'current_amount':15,'target_amount':20}", "OnGoalProgress cur=15 target=20")]
        [InlineData("channel.goal.end", "{'current_amount':20,'target_amount':20,'is_achieved':true}", "OnGoalEnd cur=20 target=20")]
        [InlineData("channel.goal.end", "{'current_amount':12,'target_amount':20,'is_achieved':false}", "")]
        [InlineData("channel.subscribe", "{" + Viewer + ",'tier':'1000','is_gift':true}", "OnSubscribe" + V + " tier=1000 gift=True")]
        [InlineData("channel.subscription.gift", "{'user_id':null,'user_login':null,'user_name':null,'total':5,'tier':'2000','is_anonymous':true}", "OnSubscribeGiftSending num=5 tier=2000")]
        [InlineData("channel.subscription.message", "{" + Viewer + ",'tier':'3000','message':{'text':'one year','emotes':null},'cumulative_months':12}", "OnSubscribeMessage" + V + " num=12 msg=one year tier=3000")]
        [InlineData("channel.something_new", "{'x':1}", "")]
        public void Notification_RaisesItsEventWithTheFields(string type, string ev, string expected)
        {
            var ita = new IntegratedTwitchAPI(Owner);
            // SetUpEventSub has to run first, because EventSubClient is what Record hooks.
            ita.SetUpEventSub();
            var log = Record(ita.EventSubClient);
            // The assert follows with no wait, so the event must be raised inside the
            // ParseTestMessage call itself.
            ita.EventSubClient.ParseTestMessage(Msg("notification", type, ev));
            Assert.Equal(expected, string.Join(";", log));
        }

        static void WaitFor(Func<bool> done)
        {
            // Polls every 50 ms, up to 200 times (about 10 seconds). It returns quietly on
            // timeout, and the caller's asserts then report the failure.
            for (int i = 0; i < 200 && !done(); i++) { Thread.Sleep(50); }
        }

        // Registration posts where nothing listens, so each attempt shows up as one error.
        static void WithDeadApi(Action run)
        {
            string keep = APIURLSettings.TwitchAPIURLBase;
            APIURLSettings.TwitchAPIURLBase = "http://127.0.0.1:9/helix/";
            // The finally restores the static URL even when run throws, so later tests don't post
            // to port 9.
            try { run(); } finally { APIURLSettings.TwitchAPIURLBase = keep; }
        }

        [Fact]
        public void Welcome_SetsSessionAndRegistersEveryType()
        {
            WithDeadApi(() =>
            {
                // Unlike the other tests, this client really connects: registration starts only
                // after the socket's welcome message arrives.
                var c = new ESClient(APIURLSettings.TwitchEventSubURL, Owner, new TwitchAPI(Owner));
                var status = new List<QuadaRiaServicesStatus>();
                c.OnStatusUpdated += (s, e) => status.Add(e);
                bool connected = false;
                c.OnConnected += () => connected = true;
                int posts = 0;
                // Only HttpRequestException errors are counted, so the tally is the number of
                // failed registration POSTs. Interlocked is used because the errors may arrive on
                // several threads at once.
                c.OnEventSubError += (s, e) => { if (e.Exception is System.Net.Http.HttpRequestException) Interlocked.Increment(ref posts); };
                // The Twitch stand-in's socket sends the welcome; registration hooks only on a socket that connects.
                c.WSConnect();
                // 23 is the number of types GetAllSubs returns in the format test, so there is one
                // POST per type. The 300 ms after it lets any surplus attempt arrive, so the exact
                // count below can catch a duplicate.
                WaitFor(() => posts >= 23);
                Thread.Sleep(300);
                // The status ends Online even though every registration failed.
                Assert.Equal(QuadaRiaServicesStatus.Online, status.Last());
                // The "eventsub" control call must list a session whose id equals SessionId, which
                // shows the id was taken from the welcome.
                Assert.Contains(Helpers.Control("eventsub")["sessions"].AsArray(), s => (string)s["id"] == c.SessionId);
                c.WSDisconnect();

                Assert.True(connected);
                Assert.Equal(10, c.TimeoutSec);
                Assert.Equal(23, posts);
            });
        }

        [Fact]
        public void Revocation_IsReportedAndRegisteredAgain_UnknownTypeOnlyReported()
        {
            WithDeadApi(() =>
            {
                // This URL is never connected. Messages enter through ParseTestMessage, and only
                // the re-registration POST touches the network, which WithDeadApi makes fail.
                var c = new ESClient("wss://127.0.0.1:9/ws", Owner, new TwitchAPI(Owner));
                var log = Record(c);
                c.ParseTestMessage(Msg("revocation", "channel.mystery", status: "authorization_revoked"));
                c.ParseTestMessage(Msg("revocation", "channel.follow", status: "user_removed"));
                // Three entries are expected: the two revocation reports in order, then the failed
                // re-registration POST for channel.follow. channel.mystery maps to Unknown and is
                // only reported, so a fourth entry after the 300 ms pause would mean Unknown was
                // also registered again.
                WaitFor(() => { lock (log) { return log.Count >= 3; } });
                Thread.Sleep(300);
                lock (log)
                {
                    Assert.Equal(3, log.Count);
                    Assert.Equal("error: authorization_revoked on Unknown", log[0]);
                    Assert.Equal("error: user_removed on ChannelFollow", log[1]);
                }
            });
        }

        [Fact]
        public void Format_SerializesWireTypeVersionConditionAndTransport()
        {
            // The options TwitchAPI serializes request bodies with.
            var opts = new JsonSerializerOptions { Encoder = JavaScriptEncoder.Create(UnicodeRanges.All), Converters = { new JsonStringEnumConverter() } };
            // The expected JSON shows that channel.follow goes out as version 2 with both
            // moderator_user_id and broadcaster_user_id set from the one id. Setting only
            // SessionId still writes method "websocket".
            var f = new Format<Cond.Follow> { Type = SubscriptionType.ChannelFollow, Condition = new Cond.Follow("100"), Transport = new Transport { SessionId = "AQoQ" } };
            Assert.Equal("{\"type\":\"channel.follow\",\"version\":\"2\",\"condition\":{\"moderator_user_id\":\"100\",\"broadcaster_user_id\":\"100\"}," +
                "\"transport\":{\"method\":\"websocket\",\"session_id\":\"AQoQ\"}}", JsonSerializer.Serialize(f, opts));
            // No Transport is set here, so only the type, version and condition part is checked,
            // with Contains. The ad break uses version 1 and names its id broadcaster_id.
            var ad = JsonSerializer.Serialize(new Format<Cond.AdBreak> { Type = SubscriptionType.ChannelAdBreakBegin, Condition = new Cond.AdBreak("100") }, opts);
            Assert.Contains("\"type\":\"channel.ad_break.begin\",\"version\":\"1\",\"condition\":{\"broadcaster_id\":\"100\"}", ad);

            // Every registered type is written as a wire name that reads back as the same type.
            var all = GetSubType.GetAllSubs().ToList();
            Assert.Equal(23, all.Count);
            // Unknown is only a read-back value for unrecognised wire names, as the revocation
            // test shows, so it must never be registered.
            Assert.DoesNotContain(SubscriptionType.Unknown, all);
            foreach (var t in all)
            {
                // The condition type plays no part in this check; only Type is compared. A wire
                // name that the enum converter writes but cannot read back would give a different
                // Type or throw.
                var back = JsonSerializer.Deserialize<ZennoFen.EventSub.Response.Subscription>(JsonSerializer.Serialize(new Format<Cond.PollBegin> { Type = t }, opts));
                Assert.Equal(t, back.Type);
            }
        }
    }
}
