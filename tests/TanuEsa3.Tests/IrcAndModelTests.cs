/*
 * Tests of the IRC client and the Twitch request and response models, run without any network.
 * Joined builds the main-account client and records each raised event as a short string in a list.
 * The IRC tests feed raw Twitch lines through ParseTestMessage and compare that list, in order, to
 * the events expected. The other tests call the parsers, the badge reader and the JSON models
 * directly and check their output.
 */
using System.Collections.Generic;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Unicode;
using Xunit;
using ZennoFen;
using ZennoFen.IRC;
using ZennoFen.TwitchAPIs.ChannelEmotes;
using ZennoFen.TwitchAPIs.GlobalEmotes;
using ChatFormat = ZennoFen.TwitchAPIs.ChatSettings.Format;
using BanFormat = ZennoFen.TwitchAPIs.BanUser.Format;

namespace TanuEsa3.Tests
{
    public class IrcAndModelTests
    {
        // Same options as TwitchAPI's request bodies.
        static readonly JsonSerializerOptions SerOpts = new JsonSerializerOptions
        {
            Encoder = JavaScriptEncoder.Create(UnicodeRanges.All),
            Converters = { new JsonStringEnumConverter() },
        };

        // The IRC client as the app gets it: main account through IntegratedTwitchAPI, no socket
        // opened; every event is recorded by name.
        static (IntegratedTwitchAPI ita, List<string> log) Joined()
        {
            // TwitchInternalID "100" is the owner's room ID; the cheer test relies on it matching
            // source-room-id=100.
            var ita = new IntegratedTwitchAPI(new TwitchUserAndToken { UserName = "owner", OAuthToken = "tok", TwitchInternalID = "100" });
            ita.SetUpIRCMain();
            var log = new List<string>();
            var c = ita.IrcClient;
            // The expected logs show one "IRCMain:Online" status entry before the events of each
            // parsed chat or notice line.
            ita.OnServiceStatusUpdated += (s, e) => log.Add(e.Service + ":" + e.Status);
            c.OnChatRecieve += (s, e) => log.Add("chat:" + e.UserName + ":" + e.Message);
            c.OnChatCommandRecieve += (s, e) => log.Add("command:" + e.Message + ":" + e.OptionalMessage);
            c.OnFirstChatInThisSession += (s, e) => log.Add("sessionfirst:" + e.UserName);
            c.OnFirstChatOnThisChannel += (s, e) => log.Add("channelfirst:" + e.UserName);
            c.OnTwitchCheerRecieve += (s, e) => log.Add("cheer:" + e.Tags["bits"]);
            c.OnTwitchSubRecieve += (s, e) => log.Add("sub:" + e.UserID);
            c.OnTwitchReSubRecieve += (s, e) => log.Add("resub:" + e.UserID);
            c.OnTwitchRaidRecieve += (s, e) => log.Add("raid:" + e.UserID);
            // CLEARCHAT params are the channel then the target login, so Params[1] is the banned
            // or timed-out user.
            c.OnIRCUserBanned += (s, e) => log.Add("ban:" + e.Params[1]);
            c.OnIRCUserTimeouted += (s, e) => log.Add("timeout:" + e.Params[1]);
            c.OnIRCChatCleared += (s, e) => log.Add("cleared");
            return (ita, log);
        }

        [Fact]
        public void Chat_RaisesChatFirstChatAndCommand_AndUpdatesUserState()
        {
            var (ita, log) = Joined();
            // first-msg=1 marks the viewer's first message ever on the channel; the badges give
            // subscriber and VIP.
            ita.IrcClient.ParseTestMessage("@badges=subscriber/12,vip/1;display-name=Viewer;first-msg=1;user-id=7 :viewer!viewer@viewer.tmi.twitch.tv PRIVMSG #owner :hello there");
            ita.IrcClient.ParseTestMessage("@display-name=Viewer;user-id=7 :viewer!viewer@viewer.tmi.twitch.tv PRIVMSG #owner :!dice 6");
            ita.IrcClient.ParseTestMessage("@display-name=Viewer;user-id=7 :viewer!viewer@viewer.tmi.twitch.tv PRIVMSG #owner :again");

            // Only the first line raises the two first-chat events, and they come before its chat
            // event. The "!dice 6" line is split into the command "!dice" and its argument "6" and
            // raises no chat event.
            Assert.Equal(new[] {
                "IRCMain:Online", "channelfirst:Viewer", "sessionfirst:Viewer", "chat:Viewer:hello there",
                "IRCMain:Online", "command:!dice:6",
                "IRCMain:Online", "chat:Viewer:again" }, log);
            // The user table is keyed by display name; LoginName comes from the nick in the line's
            // prefix.
            UserState u = ita.IrcClient.ChatUsersInfo["Viewer"];
            Assert.Equal("viewer", u.LoginName);
            Assert.True(u.IsSubscriber && u.IsVIP);

            // After a reset the same viewer is a first chatter of the session again.
            ita.IRCResetChattedUserList();
            log.Clear();
            // This line has no user-id tag.
            ita.IrcClient.ParseTestMessage("@display-name=Viewer :viewer!viewer@viewer.tmi.twitch.tv PRIVMSG #owner :back");
            Assert.Contains("sessionfirst:Viewer", log);
        }

        [Fact]
        public void Cheer_FromOwnRoomFires_FromOtherRoomIsDropped()
        {
            var (ita, log) = Joined();
            // Room 100 is the owner's own room, so this cheer fires.
            ita.IrcClient.ParseTestMessage("@bits=100;display-name=A;source-room-id=100 :a!a@a.tmi.twitch.tv PRIVMSG #owner :cheer100");
            // Room 999 is a different room, so this cheer raises nothing.
            ita.IrcClient.ParseTestMessage("@bits=200;display-name=B;source-room-id=999 :b!b@b.tmi.twitch.tv PRIVMSG #owner :cheer200");
            // With no source-room-id tag the cheer is treated as the owner's own and fires.
            ita.IrcClient.ParseTestMessage("@bits=300;display-name=C :c!c@c.tmi.twitch.tv PRIVMSG #owner :cheer300");

            // The status entries are removed so that only the cheer events are compared.
            log.RemoveAll(x => x.StartsWith("IRCMain"));
            // A cheer is not also a chat or a first chat.
            Assert.Equal(new[] { "cheer:100", "cheer:300" }, log);
        }

        [Fact]
        public void UserNotices_And_ClearChat_ReachTheirEvents()
        {
            var (ita, log) = Joined();
            ita.IrcClient.ParseTestMessage("@login=subber;msg-id=sub :tmi.twitch.tv USERNOTICE #owner");
            ita.IrcClient.ParseTestMessage("@login=resubber;msg-id=resub :tmi.twitch.tv USERNOTICE #owner :still here");
            ita.IrcClient.ParseTestMessage("@login=raider;msg-id=raid;msg-param-viewerCount=5 :tmi.twitch.tv USERNOTICE #owner");
            // The ritual msg-id matches no handled notice and raises nothing.
            ita.IrcClient.ParseTestMessage("@login=x;msg-id=ritual :tmi.twitch.tv USERNOTICE #owner");
            // A ban-duration tag makes this a timeout; without it the next line is a ban.
            ita.IrcClient.ParseTestMessage("@ban-duration=600 :tmi.twitch.tv CLEARCHAT #owner :spammer");
            ita.IrcClient.ParseTestMessage(":tmi.twitch.tv CLEARCHAT #owner :troll");
            // Without a target user this line is a whole-chat clear.
            ita.IrcClient.ParseTestMessage(":tmi.twitch.tv CLEARCHAT #owner");

            log.RemoveAll(x => x.StartsWith("IRCMain"));
            Assert.Equal(new[] { "sub:subber", "resub:resubber", "raid:raider", "timeout:spammer", "ban:troll", "cleared" }, log);
        }

        [Fact]
        public void Ping_IsHandledWithoutASocket_AndRaisesNoChatEvent()
        {
            var (ita, log) = Joined();
            string command = null;
            // OnMessageRecieve fires for every parsed line, whatever its command.
            ita.IrcClient.OnMessageRecieve += (s, e) => command = e.Command;
            // The PONG reply is dropped quietly while no socket is open.
            ita.IrcClient.ParseTestMessage("PING :tmi.twitch.tv");
            // The PING still reaches the generic message event, and the log holds nothing but the
            // status update.
            Assert.Equal("PING", command);
            Assert.Equal(new[] { "IRCMain:Online" }, log);
        }

        [Fact]
        public void Parse_LineEndingInASpace_ForcedUserInfoWithoutPrefix()
        {
            // The trailing space must not leave an empty extra parameter.
            var join = new EventArgData { RawText = ":viewer!viewer@viewer.tmi.twitch.tv JOIN #owner " };
            join.Parse();
            Assert.True(join.Parsed);
            Assert.Equal(new[] { "#owner" }, join.Params);

            // A server line has no prefix, so there is no user to take.
            var ping = new EventArgData { RawText = "PING :tmi.twitch.tv" };
            ping.Parse();
            // Passing true forces the user lookup even though the line has no prefix.
            ping.ParseUserInfo(true);
            Assert.Empty(ping.UserID);
        }

        [Fact]
        public void ParseBadges_SetsRolesFromBadges_AndKeepsEarlierRoles()
        {
            var u = new UserState("A", "a");
            // "premium" has no version, so its value is stored as "true". founder/0 also sets
            // IsSubscriber.
            u.ParseBadges("founder/0,premium");
            Assert.True(u.IsFounder && u.IsSubscriber);
            Assert.Equal("true", u.Badges["premium"]);
            // A later call only adds roles; IsSubscriber from the first call stays set.
            u.ParseBadges("broadcaster/1,vip/1");
            Assert.True(u.IsBroadcaster && u.IsVIP && u.IsSubscriber);

            var v = new UserState("B", "b");
            // With these versions the asserts expect IsFounder, IsSubscriber and IsVIP all to stay
            // off.
            v.ParseBadges("founder/5,vip/0");
            Assert.False(v.IsFounder || v.IsSubscriber || v.IsVIP);
            // An empty badge string leaves the stored badges as they were.
            v.ParseBadges("");
            Assert.Equal("5", v.Badges["founder"]);
        }

        [Fact]
        public void ChatSettingsFormat_WritesOnlySetKeys_FalseWinsOverTrue()
        {
            // The first argument lists the keys to write, the second the keys to set false.
            // slow_mode is in both, so it is written as false.
            var both = ChatFormat.Keys.emote_mode | ChatFormat.Keys.slow_mode;
            Assert.Equal("{\"emote_mode\": true, \"slow_mode\": false}", new ChatFormat(both, ChatFormat.Keys.slow_mode).ToString());
            // With no keys set, the body is an empty JSON object.
            Assert.Equal("{}", new ChatFormat(ChatFormat.Keys.none, ChatFormat.Keys.none).ToString());
        }

        [Theory]
        [InlineData("[\"static\",\"animated\"]", "[\"light\",\"dark\"]", "[\"1.0\",\"3.0\"]", "e1/animated/light/1.0")]
        [InlineData("[\"static\"]", "[\"dark\"]", "[\"2.0\",\"3.0\"]", "e1/static/dark/2.0")]
        [InlineData("[]", "[]", "[]", "e1/animated/light/1.0")]
        public void EmoteUrls_ChannelAndGlobal_PickFormatThemeScaleAlike(string format, string theme, string scale, string expected)
        {
            // One emote with the given format, theme and scale lists, inside a response whose
            // template has four placeholders.
            string line = "{\"id\":\"e1\",\"format\":" + format + ",\"theme_mode\":" + theme + ",\"scale\":" + scale + "}";
            // Each row picks animated over static, light over dark, and the first listed scale.
            // Empty lists fall back to animated, light and 1.0.
            string body = "{\"data\":[" + line + "],\"template\":\"https://cdn/{{id}}/{{format}}/{{theme_mode}}/{{scale}}\"}";

            var channel = JsonSerializer.Deserialize<ChannelEmotes>(body);
            var global = JsonSerializer.Deserialize<GlobalEmotes>(body);
            Assert.Equal("https://cdn/" + expected, channel.Data[0].GetImageUrl(channel.Template));
            // The response-level overload must give the same URL as the emote's own method.
            Assert.Equal("https://cdn/" + expected, channel.GetImageUrl(channel.Data[0]));
            Assert.Equal("https://cdn/" + expected, global.Data[0].GetImageUrl(global.Template));
        }

        [Fact]
        public void RequestBodies_BanLeavesOutZeroDuration_AnnounceColorIsLowerCase()
        {
            Assert.Equal("{\"data\":{\"user_id\":\"42\",\"duration\":600,\"reason\":\"spam\"}}", JsonSerializer.Serialize(new BanFormat("42", 600, "spam"), SerOpts));
            // A duration of 0 leaves the duration key out of the body.
            Assert.Equal("{\"data\":{\"user_id\":\"42\",\"reason\":\"ばん\"}}", JsonSerializer.Serialize(new BanFormat("42", 0, "ばん"), SerOpts));
            var announce = new ZennoFen.TwitchAPIs.Announce.Format { Message = "hi", Color = ZennoFen.TwitchAPIs.Announce.Color.blue };
            // JsonStringEnumConverter writes the enum by its member name, here "blue".
            Assert.Equal("{\"message\":\"hi\",\"color\":\"blue\"}", JsonSerializer.Serialize(announce, SerOpts));
        }
    }
}
