/*
 * Runs the trigger engine in memory, with a WebSocket client in the role of the overlay page, and
 * checks what reaches that client, the chat log and the Helix log. Triggers are added straight to
 * the butler's live lists, and Twitch events are dispatched or run directly. The Texts helper
 * appends an "end" operation after the events and collects overlay texts until it sees that
 * marker, which works because undelayed operations are sent in order. The last test builds the
 * main window on the same settings to check its lamp, buttons and timer.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading;
using System.Windows.Forms;
using TE3BaseLibraries;
using TE3BaseLibraries.Butler;
using TE3BaseLibraries.Enums;
using WebSocketSharp;
using Xunit;
using ZennoFen;
using ZennoFen.TwitchAPIs;
using Match = TE3BaseLibraries.Enums.Trigger.MatchingPatterns;
using Ope = TE3BaseLibraries.Enums.Ope.Strings;
using Pos = TE3BaseLibraries.Enums.Pos.Decimals;
using RootDecimals = TE3BaseLibraries.Enums.Root.Decimals;
using Service = TE3BaseLibraries.Enums.Root.Service;
using STrig = TE3BaseLibraries.Enums.STrig.Ints;
using TType = TE3BaseLibraries.Enums.Trigger.Type;
using static TE3BaseLibraries.Enums.TargetType;
using static TanuEsa3.Tests.Helpers;

namespace TanuEsa3.Tests;

/// <summary>The trigger engine, its WebSocket server and an overlay client.</summary>
[Collection("working folder")]
public class EngineTests : IDisposable
{
    /// <summary>
    /// Shared by the butler and the tests, so settings such as user groups and nicknames added
    /// later are seen by the running engine.
    /// </summary>
    readonly TE3RootSettings root = new TE3RootSettings();
    readonly Butler butler;
    readonly Overlay overlay;

    public EngineTests()
    {
        // Internal id "1" is what V(...).UserId = "1" is matched against to count as the
        // broadcaster.
        root.mainTwitchAccount = new TwitchUserAndToken { UserName = "me", TwitchInternalID = "1" };
        int port = FreePort();
        root.Settings.SetSettings(RootDecimals.TE3WebSocketPort, port);
        butler = new Butler(root);
        // FirstStep runs before the WebSocket service boots, and the overlay is built last, once
        // the server is listening.
        butler.FirstStep();
        butler.BootService(Service.TE3WebSocket);
        overlay = new Overlay(port);
    }

    /// <summary>
    /// Halting frees the port for the next test.
    /// </summary>
    public void Dispose() => butler.HaltService(Service.TE3WebSocket);

    // A client as the overlay page connects.
    internal class Overlay
    {
        /// <summary>
        /// Everything other than a button list, in arrival order; Next takes from here.
        /// </summary>
        readonly BlockingCollection<JsonObject> got = new BlockingCollection<JsonObject>();
        /// <summary>
        /// Button lists are kept apart so they never take the place of an operation message in
        /// Next.
        /// </summary>
        public readonly ConcurrentQueue<string> Commands = new ConcurrentQueue<string>();
        public readonly WebSocket Ws;
        public Overlay(int port)
        {
            Ws = new WebSocket("ws://127.0.0.1:" + port + "/");
            Ws.OnMessage += (s, e) =>
            {
                var m = (JsonObject)JsonNode.Parse(e.Data);
                // Commands are stored as their JSON text, so the main window test can look for
                // "[\"Wave\"]" by string.
                if ((string)m["Type"] == "Commands") Commands.Enqueue(m["Commands"].ToJsonString()); else got.Add(m);
            };
            Ws.Connect();
            // The server greets with the button list once the session is registered.
            SpinWait.SpinUntil(() => !Commands.IsEmpty, 10000);
        }
        public JsonObject Next()
        {
            // Ten seconds without a message fails the test instead of hanging it.
            Assert.True(got.TryTake(out JsonObject m, 10000), "overlay");
            return m;
        }
        /// <summary>
        /// Discards every message until one has the given Text, so earlier or unrelated messages do
        /// not matter.
        /// </summary>
        public void Await(string text) { while ((string)Next()["Text"] != text) { } }
    }

    static TE3Operation Op(TargetType type, params (Ope, string)[] options)
    {
        // The type is set before the options, and each option pair goes through SetOption in the
        // order given.
        var o = new TE3Operation { TType = type };
        foreach (var (k, v) in options) o.SetOption(k, v);
        return o;
    }

    /// <summary>
    /// Priority is set on the operation itself, which orders operations within one trigger.
    /// </summary>
    static TE3Operation Text(string text, int priority = 0) => Op(TEXT, (Ope.Text, text)).With(o => o.Priority = priority);

    /// <summary>
    /// Returns the line so a test can go on setting its Trigger fields after it is in the live
    /// list.
    /// </summary>
    TE3SingleTriggerLine Add(TType type, int priority, params TE3Operation[] ops)
    {
        var line = new TE3SingleTriggerLine { Priority = priority };
        line.TOps.AddRange(ops);
        butler.Triggers.GetTriggersByType(type).Add(line);
        return line;
    }

    /// <summary>
    /// Tags use "key=value;key=value": "badges=;mod=1" gives badges "" and mod "1". A null tags
    /// string leaves Tags null, as for EventSub events. UserName is the login in upper case, so
    /// %name% shows as "FAN" for "fan".
    /// </summary>
    static TwitchEventValues V(string login, string message = "", string number = "0", int level = 0, string reward = null, string tags = null) =>
        new TwitchEventValues { UserLogin = login, UserName = login.ToUpper(), Message = message, Number = number, Level = level, RewardId = reward,
            Tags = tags?.Split(';').Select(t => t.Split('=')).ToDictionary(t => t[0], t => t[1]) };

    // Texts the overlay got up to an end marker (undelayed operations go out in order).
    List<string> Texts(Action events)
    {
        events();
        // Run directly rather than dispatched, so the marker comes after all operations queued by
        // the events.
        butler.RunTrigger(new TE3SingleTriggerLine { TOps = { Text("end") } }, V("me"));
        var texts = new List<string>();
        // Loops until the marker; a missing marker ends in the ten-second assertion in Next.
        for (string t; (t = (string)overlay.Next()["Text"]) != "end";) texts.Add(t);
        return texts;
    }

    [Fact]
    public void Matching_PanelsRewardRangesAndPriority()
    {
        // The two panels are alternatives: a message passes when every keyword of one panel
        // matches it. "Hello big WORLD" passes the contain panel despite its case, and "hello"
        // alone does not.
        Add(TType.ChatText, 0, Text("%rawmessage%")).Trigger.KeywordsIncludings = new[] {
            new TE3KeywordsIncluding { Keywords = new[] { "hello", "world" }, MatchingPatterns = new[] { Match.contain, Match.contain } },
            new TE3KeywordsIncluding { Keywords = new[] { @"^!dice \d+$" }, MatchingPatterns = new[] { Match.regex } } };
        // Only redemptions with RewardId "r1" fire, so "no", sent with r2, never appears.
        Add(TType.ET_ChannelPoints, 0, Text("cp %comment%")).Trigger.RewardID = "r1";
        // The expected output shows both bounds inclusive: 10 and 100 fire, 9 and 101 do not.
        var raid = Add(TType.RAID, 0, Text("raid %number%")).Trigger.Te3sts;
        raid.SetSettings(STrig.RAID_Min_Rate, 10);
        raid.SetSettings(STrig.RAID_Max_Rate, 100);
        var hype = Add(TType.HypeTrain, 0, Text("hype %hypelv%")).Trigger.Te3sts;
        // Levels 2 and 3 fire while 1 and 4 do not, so these bounds also include their own values.
        hype.SetSettings(STrig.HypeLvGreaterThan, 2);
        hype.SetSettings(STrig.HypeLvLessThan, 3);
        Assert.Equal(new[] { "Hello big WORLD", "!dice 6", "cp yes", "raid 10", "raid 100", "hype 2", "hype 3" }, Texts(() =>
        {
            // Dispatched as TriggerChatMessage, yet the ChatText trigger answers.
            foreach (var m in new[] { "Hello big WORLD", "hello", "!dice 6", "!dice x" }) butler.DispatchTwitchEvent(TType.TriggerChatMessage, V("v", m));
            butler.DispatchTwitchEvent(TType.TriggerChannelPointReward, V("v", "no", reward: "r2"));
            butler.DispatchTwitchEvent(TType.TriggerChannelPointReward, V("v", "yes", reward: "r1"));
            foreach (var n in new[] { "9", "10", "100", "101" }) butler.DispatchTwitchEvent(TType.ET_Raid, V("v", number: n));
            foreach (var l in new[] { 1, 2, 3, 4 }) butler.DispatchTwitchEvent(TType.ET_HypeStart, V("v", level: l));
        }));

        // Low priority numbers first, triggers and operations.
        Add(TType.ET_Follow, 5, Text("late"));
        Add(TType.ET_Follow, 1, Text("early b", 2), Text("early a", 1));
        // Trigger priority 1 runs before 5, and inside that trigger operation priority 1 runs
        // before 2, whatever the order they were added in.
        Assert.Equal(new[] { "early a", "early b", "late" }, Texts(() => butler.DispatchTwitchEvent(TType.ET_Follow, V("v"))));
    }

    [Fact]
    public void Users_DeniedRolesUsersAndGroups_AllowedListNarrows()
    {
        // Groups go into the shared settings, so the running butler sees them by name.
        root.Settings.CustomUserGroups.AddRange(new[] { new TE3UserGroup { Name = "bots", Users = { "spam" } }, new TE3UserGroup { Name = "pals", Users = { "friend" } } });
        TE3Operation[] ops = { Text("notMe"), Text("noBot"), Text("pals") };
        ops[0].DeniedList.Roles.Broadcaster = true;
        ops[1].DeniedList.Users.Add("NightBot");
        ops[1].DeniedList.CustomGroups.Add("bots");
        ops[2].AllowedList.CustomGroups.Add("pals");
        ops[2].AllowedList.Roles.Moderator = true;
        Add(TType.ChatText, 0, ops);

        string Seen(TwitchEventValues v) => string.Join(",", Texts(() => butler.DispatchTwitchEvent(TType.ChatText, v)));
        // The broadcaster badge removes notMe; pals needs a moderator or a member of pals, and
        // "me" is neither.
        Assert.Equal("noBot", Seen(V("me", tags: "badges=broadcaster/1")));
        Assert.Equal("noBot", Seen(V("x").With(v => v.UserId = "1"))); // EventSub (no tags): by id
        // Denied user "NightBot" matches login "nightbot", so the user comparison ignores case.
        Assert.Equal("notMe", Seen(V("nightbot")));
        Assert.Equal("notMe", Seen(V("spam")));
        // A VIP passes both deny lists but is not in pals' allowed list.
        Assert.Equal("notMe,noBot", Seen(V("v", tags: "badges=vip/1")));
        // The mod=1 tag counts as moderator even with an empty badges value.
        Assert.Equal("notMe,noBot,pals", Seen(V("m", tags: "badges=;mod=1")));
        Assert.Equal("notMe,noBot,pals", Seen(V("friend")));
    }

    [Fact]
    public void Gacha_OneTagPerBoxByWeight_TagRunsTogether_ZeroWeightTagNever()
    {
        // Every tagged operation is in one box, and its text is tag plus weight, so a draw shows
        // which tag won.
        TE3Operation G(string tag, int weight) => Text(tag + weight).With(o => o.Te3Gacha = new TE3Gacha { GachaBoxName = "box", GachaTagName = tag, GachaWeight = weight });
        // Tag "a" weighs 3 (3 + 0), "b" 1, and "z" 0.
        var line = new TE3SingleTriggerLine { TOps = { Text("always"), G("a", 3), G("a", 0), G("b", 1), G("z", 0) } };
        var draws = Enumerable.Range(0, 400).Select(_ => string.Join(",", Texts(() => butler.RunTrigger(line, V("v"))))).ToList();

        // Each draw runs "always" and exactly one tag with all its operations: a3 and a0 together,
        // or b1 alone; z never runs.
        Assert.Equal(new[] { "always,a3,a0", "always,b1" }, draws.Distinct().OrderBy(x => x));
        // Tag "a" should win 3 in 4 draws, 300 of 400; 250 to 350 leaves room for chance.
        Assert.InRange(draws.Count(d => d.EndsWith("a0")), 250, 350);
    }

    [Fact]
    public void Variables_AndOverlayMessage_KeysByFirstName_FormulaComboAndDelay()
    {
        root.Settings.NickNames.Add(new TE3KeyValue<string> { Key = "fan", Value = "Fanny" });
        // %number% 10 goes through the formula: 10 * 3 = 30, then 30 / 4 = 7 under integer
        // division, so the title ends in "7". %nick% is the nickname "Fanny", %name% the
        // upper-cased "FAN".
        var media = Op(Sound, (Ope.Target, "/m/%loginid%.png"), (Ope.ParameterName, "%nick%|%name%|%number%")).With(o => { o.Formula = "%number% * 3 / 4"; o.ComboValue = 2; });
        media.Prop.Poss[0].SetSettings(Pos.SizeX, 30);
        media.Prop.Poss[1].SetSettings(Pos.Sleep, 3000);
        // The text is delayed by 300 ms, so the media operation, though added second, reaches the
        // overlay first.
        Add(TType.ET_Cheer, 0, Text("%nick% later").With(o => o.Prop.Delay = 300), media);

        butler.DispatchTwitchEvent(TType.ET_Cheer, V("fan", number: "10"));
        // The media operation is sent as "MediaFile"; SizeX is written as Width, and Sleep in the
        // second position as DurationMSec.
        Assert.Equal("{\"Type\":\"MediaFile\",\"FileName\":\"/m/fan.png\",\"Title\":\"Fanny|FAN|7\",\"Volume\":100,\"Preset\":\"None\",\"IsAutoEnd\":false,"
            + "\"Poss\":[{\"PosBase\":\"TopLeft\",\"Width\":30},{\"PosBase\":\"TopLeft\",\"DurationMSec\":3000}]}", overlay.Next().ToJsonString());
        // A combo value of 2 sends the media a second time before the delayed text arrives.
        Assert.Equal("MediaFile", (string)overlay.Next()["Type"]);
        Assert.Equal("Fanny later", (string)overlay.Next()["Text"]);
    }

    [Fact]
    public void QueryString_GetsItsValuesUrlEscaped_OtherOptionsRaw()
    {
        // %rawmessage% appears in both the file path and the query string, so the two outputs can
        // be compared directly.
        Add(TType.ChatText, 0, Op(BrowserSource, (Ope.SourceFilePath, "/html/%rawmessage%.html"), (Ope.QueryString, "nick=%nick%&rawmessage=%rawmessage%")));
        butler.DispatchTwitchEvent(TType.ChatText, V("fan", "hello & welcome"));
        var msg = overlay.Next();
        // Only query values are escaped: the space becomes %20 and "&" becomes %26, while the
        // separating "&" and "=" stay.
        Assert.Equal("nick=FAN&rawmessage=hello%20%26%20welcome", (string)msg["QueryString"]);
        Assert.Equal("/html/hello & welcome.html", (string)msg["SourceFilePath"]);
    }

    /// <summary>
    /// Log lines of one kind for one account, read through Control.
    /// </summary>
    static List<string> Log(string kind, string who) =>
        Control("log?kind=" + kind + "&who=" + who)["log"].AsArray().Select(e => (string)e["text"]).ToList();

    [Fact]
    public void TwitchOperations_ChatShoutOutClipAndCard_ViaStandIn()
    {
        // A random suffix keeps the accounts and clip unique to this run, so older log lines
        // cannot match.
        string run = Guid.NewGuid().ToString("N").Substring(0, 6), me = "eng" + run, raider = "raider" + run;
        var seed = new
        {
            users = new object[] { new { login = me, token = "t" + me, client_id = "c" + me, scopes = new[] { "chat:read", "chat:edit", "moderator:manage:shoutouts" } }, new { login = raider } },
            categories = new[] { new { id = "77", name = "Tetris" } },
            channels = new[] { new { login = raider, title = "Blocks", game_id = "77" } },
            streams = new[] { new { login = me, viewer_count = 3 } },
            clips = new[] { new { login = raider, id = "Top" + run } },
        };
        var seeded = Control("seed", seed);
        // The internal id comes from the seeded user, since the shout-out and channel calls need
        // the real id.
        root.mainTwitchAccount = new TwitchUserAndToken { UserName = me, OAuthToken = "t" + me, ClientID = "c" + me, TwitchInternalID = (string)seeded["users"][0]["id"] };
        butler.tanuki = new IntegratedTwitchAPI(root.mainTwitchAccount) { TwitchApi = new TwitchAPI(root.mainTwitchAccount) };
        butler.tanuki.SetUpIRCMain();
        // IRC is set up and started on the main account; the finally block stops it even when a
        // check fails.
        butler.tanuki.StartIRCMain();
        try
        {
            // Waits for the channel join, since chat lines sent before it could be missing from
            // the log.
            Until(() => Log("irc", me).Contains("JOIN #" + me), "JOIN");
            // As the raid page installs them, and a chat message.
            Add(TType.RAID, 0,
                Op(COMMENT, (Ope.Comment_Msg, "ShoutOut"), (Ope.Comment_NickName, "%loginid%")),
                Op(Random_Feat_Clip_Card, (Ope.RFC_TargetClip, "TopClip"), (Ope.RFC_NickName, "%loginid%")),
                Op(FSOC, (Ope.FSOC_ID_Param, "%loginid%"), (Ope.FSOC_MSG, "Raided by %nick%! %gametitle%, [%streamtitle%]")),
                Op(TWITCH_MSG, (Ope.ChatMessageText, "hi %loginid%\nbye")));
            // The raid fires all four operations; number "5" is the raiders' count.
            butler.DispatchTwitchEvent(TType.ET_Raid, V(raider, number: "5"));

            // Only the clip card and FSOC messages reach the overlay; keying by Type makes their
            // arrival order irrelevant.
            var got = new[] { overlay.Next(), overlay.Next() }.ToDictionary(m => (string)m["Type"]);
            Assert.StartsWith(Base + "/clip-media/Top" + run, (string)got["Random_Feat_Clip_Card"]["ClipURL"]);
            Assert.Equal(raider + " Blocks/Tetris", got["FSOC"]["UserLogin"] + " " + got["FSOC"]["StreamTitle"] + "/" + got["FSOC"]["GameTitle"]);
            // %nick% without a nickname is the display name.
            string[] said = { "hi " + raider, "bye", "Raided by " + raider.ToUpper() + "! Tetris, [Blocks]" };
            // The "\n" in the chat text splits it into two lines, and the FSOC message is also
            // posted to chat.
            Until(() => said.All(t => Log("irc", me).Contains("PRIVMSG #" + me + " :" + t)), "chat lines");
            // The shout-out shows only as a Helix POST in the log.
            Until(() => Log("helix", me).Any(t => t.StartsWith("POST chat/shoutouts")), "shout-out");
        }
        finally { butler.tanuki.StopIRCMain(); }
    }

    [Fact]
    public void MainWindow_WebSocketRowButtonsAndTimer()
    {
        string previous = Directory.GetCurrentDirectory(), dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        // The window needs its own working folder, so it is prepared in a fresh temporary one and
        // restored and removed in finally.
        Program.Prepare(Directory.CreateDirectory(dir).FullName);
        int port = FreePort();
        root.Settings.SetSettings(TE3BaseLibraries.Enums.Root.Bools.IsUseAPI, true);
        root.Settings.SetSettings(RootDecimals.TE3WebSocketPort, port);
        // Settings and triggers are saved because the window loads them from disk, not from this
        // root object.
        root.SaveMainSettings();
        // IsListedAsButton with label "Wave" puts it in the button list the server sends on
        // connect.
        Add(TType.ChatCommand, 0, Text("waved")).With(l => { l.TriggerLabel = "Wave"; l.IsListedAsButton = true; });
        // A one-second interval, so "tick" appears shortly after the button tests.
        Add(TType.ET_Timer, 0, Text("tick")).Trigger.Te3sts.SetSettings(STrig.TimerIntervalSec, 1);
        root.Triggers.Save();
        var form = new TanuEsa3();
        try
        {
            form.Show();
            // The WebSocket row turns green once the server is up (Lamp pumps the form).
            var row = form.sHealthList.Single(h => h.ServiceName == Service.WebSocket.ToString());
            // Samples pixel (8, 8) of the row's state image, pumping messages first so the row can
            // update.
            int Lamp() { Application.DoEvents(); return ((Bitmap)row.StateImage).GetPixel(8, 8).ToArgb(); }
            Until(() => Lamp() == Color.LimeGreen.ToArgb(), "lamp on");
            var client = new Overlay(port);
            // A fresh client, so it can be checked that the server sends it the "Wave" button
            // list.
            Until(() => Lamp() != 0 && client.Commands.Contains("[\"Wave\"]"), "button list");

            // Sending the label as CommandName runs the listed trigger, as the overlay's button
            // would.
            client.Ws.Send("{\"CommandName\":\"Wave\"}");
            client.Await("waved");
            // A button takes clicks while its tab shows.
            Field<TabControl>(form, "TabControlLogs").SelectedTab = Field<TabPage>(form, "TabPageRegisteredButtons");
            Application.DoEvents();
            // The registered-buttons tab is shown first, so its button is on screen when it is
            // clicked.
            Field<List<Button>>(form, "RegisteredButtonsList").Single().PerformClick();
            client.Await("waved");
            client.Await("tick");

            Field<ToolStripMenuItem>(form, "ToolStripMenuItemTE3WSStop").PerformClick();
            // After Stop the lamp reads gray with no wait.
            Assert.Equal(Color.Gray.ToArgb(), Lamp());
        }
        finally
        {
            // The timer service is halted so "tick" stops before the window is disposed.
            Field<Butler>(form, "butler").HaltService(Service.TimeKeeper);
            form.Dispose();
            Directory.SetCurrentDirectory(previous);
            Directory.Delete(dir, true);
        }
    }
}

static class EngineTestsExtensions
{
    /// <summary>
    /// Applies set to the object and returns that same object, so setup fits inside an expression
    /// such as Text(...).With(...).
    /// </summary>
    public static T With<T>(this T o, Action<T> set)
    {
        set(o);
        return o;
    }
}
