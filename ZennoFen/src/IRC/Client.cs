/*
 * Maintains a Twitch chat connection over a WebSocketSharp socket and turns each incoming IRC line
 * into one of many typed events. A caller builds the client with a server address and a
 * TwitchUserAndToken. It then calls WSConnect to open the socket and attach handlers, and
 * IRCConnect to send the PASS, NICK, JOIN and CAP REQ lines. Each received frame is split into
 * lines, parsed by EventArgData and routed by command and tags in WS_OnMessage_SingleLine, which
 * also keeps a per-user state dictionary and a list of users who have chatted this session. An
 * unrequested close rebuilds the socket and signs in again; WSDisconnect and IRCReconnect set
 * forceClosing to prevent that, and status changes go out through OnStatusUpdated.
 */
using System;
using WebSocketSharp;
using System.Security.Authentication;
using System.Collections.Generic;

namespace ZennoFen.IRC
{
    public class Client
    {
        /// <summary>
        /// Replaced by a new instance on every CreateWSSession, so handlers attached to an old
        /// socket have to be detached from it, as Ws_OnClose does.
        /// </summary>
        private WebSocket ws;
        /// <summary>
        /// Holds the first address passed to CreateWSSession and later calls keep it, so every
        /// socket rebuilt after a close reuses the constructor's address.
        /// </summary>
        private string serverAddr;
        private QuadaRiaServicesStatus InternalStatus;

        /// <summary>
        /// False before any socket exists; otherwise the socket's own IsAlive.
        /// </summary>
        public bool IsConnectionAlive
        {
            get
            {
                if (ws == null)
                {
                    return false;
                }
                return ws.IsAlive;
            }
        }

        /// <summary>
        /// Raises OnStatusUpdated on every call, even when the status is unchanged;
        /// WS_OnMessage_SingleLine sets Online for every received line, so subscribers see that
        /// status repeatedly.
        /// </summary>
        private void SetStatus(QuadaRiaServicesStatus value)
        {
            InternalStatus = value;
            OnStatusUpdated?.Invoke(this, InternalStatus);
        }

        public delegate void IRCWSStatusUpdateHandler(object sender, QuadaRiaServicesStatus e);
        public event IRCWSStatusUpdateHandler OnStatusUpdated;



        /// <summary>
        /// Replaced by the constructor argument. IRCConnect sends nothing while it has no data,
        /// JOIN and PART filtering compare against its user name, and cheer filtering compares
        /// against its internal id.
        /// </summary>
        private readonly TwitchUserAndToken userInfo = new TwitchUserAndToken();

        /// <summary>
        /// Keyed by the UserName (display name) from EventArgData and filled from USERSTATE and
        /// PRIVMSG lines through UpdateChatUsersInfo; ChatUsersInfo hands out this same dictionary.
        /// </summary>
        private readonly Dictionary<string, UserState> chatUsersInfo = new Dictionary<string, UserState>();

        /// <summary>
        /// Names of users whose first PRIVMSG in this session has already raised
        /// OnFirstChatInThisSession; emptied only by ResetChattedUserList.
        /// </summary>
        private readonly List<string> chattedUser = new List<string>();

        public Dictionary<string, UserState> ChatUsersInfo { get { return chatUsersInfo; } }

        /// <summary>
        /// True from WSConnect until the next close handled by Ws_OnClose.
        /// </summary>
        private bool booted;
        /// <summary>
        /// Set by WSDisconnect and IRCReconnect so that Ws_OnClose does not start its own
        /// reconnect; Ws_OnClose clears it again after every close, and WSConnect for a new
        /// connection.
        /// </summary>
        private bool forceClosing;

        public bool Booted
        {
            get
            {
                return booted;
            }
        }

        #region events
        public delegate void WSErrorHandle(object sender, ErrorEventArgs e);
        public delegate void WSMessageHandler(object sender, EventArgData wsearg);
        public delegate void WSUserStateUpdateHandler(object sender, UserState u);

        public event WSMessageHandler OnIRCConnect;
        public event WSErrorHandle OnIRCError;
        public event WSMessageHandler OnIRCReconnect;

        public event WSMessageHandler OnMessageRecieve;
        public event WSMessageHandler OnChatRecieve;
        public event WSMessageHandler OnChatCommandRecieve;
        public event WSMessageHandler OnWisperRecieve;
        public event WSMessageHandler OnHighlightedMessage;
        public event WSMessageHandler OnGigantifiedEmoteMessage;
        public event WSMessageHandler OnAnimatedMessageSimmer;
        public event WSMessageHandler OnAnimatedMessageRainbowEclipse;
        public event WSMessageHandler OnAnimatedMessageCosmicAbyss;

        public event WSMessageHandler OnIRCUserJoin;
        public event WSMessageHandler OnIRCUserPart;
        public event WSMessageHandler OnIRCUserBanned;
        public event WSMessageHandler OnIRCUserTimeouted;
        public event WSMessageHandler OnIRCChatCleared;

        public event WSMessageHandler OnTwitchHostedRecieve;
        public event WSMessageHandler OnTwitchRaidRecieve;
        public event WSMessageHandler OnTwitchSubRecieve;
        public event WSMessageHandler OnTwitchPrimePaidUpgradeRecieve;
        public event WSMessageHandler OnTwitchReSubRecieve;
        public event WSMessageHandler OnTwitchSubGiftRecieve;
        public event WSMessageHandler OnTwitchAnonSubGiftRecieve;
        public event WSMessageHandler OnTwitchAnonGiftPaidUpgradeRecieve;
        public event WSMessageHandler OnTwitchSubMysteryGiftRecieve;
        public event WSMessageHandler OnTwitchAnonSubMysteryGiftRecieve;
        public event WSMessageHandler OnTwitchSubGiftContinueRecieve;
        public event WSMessageHandler OnTwitchCheerRecieve;

        public event WSMessageHandler OnFirstChatInThisSession;
        public event WSMessageHandler OnTwitchWatchStreak;
        public event WSMessageHandler OnFirstChatOnThisChannel;

        public event WSUserStateUpdateHandler OnUserStateUpdate;
        #endregion
        #region connect
        /// <summary>
        /// Only builds the socket; no connection is made until WSConnect. userInfo is set after
        /// CreateWSSession, so if building the socket throws, the exception passes on unchanged and
        /// no client is created.
        /// </summary>
        public Client(string server, TwitchUserAndToken uat)
        {
            try
            {
                CreateWSSession(server);
                userInfo = uat;
            }
            catch (Exception)
            {
                throw;
            }
        }
        public Client(string servername, int port, TwitchUserAndToken uat)
        {
            try
            {
                CreateWSSession(servername + ":" + port.ToString());
                userInfo = uat;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void CreateWSSession(string server)
        {
            if (serverAddr == null)
            {
                serverAddr = server;
            }
            ws = new WebSocket(server);
        }

        /// <summary>
        /// Attaches the three handlers to the current socket before connecting, so nothing raised
        /// during the connect is missed. Ws_OnClose removes them, which pairs each WSConnect with
        /// one close. Sets booted before the attempt and limits TLS to version 1.2; IRCConnect has
        /// to follow before the server accepts chat.
        /// </summary>
        public void WSConnect()
        {
            try
            {
                booted = true;
                forceClosing = false;
                ws.OnClose += Ws_OnClose;
                ws.OnMessage += Ws_OnMessage;
                ws.OnError += Ws_OnError;

                ws.SslConfiguration.EnabledSslProtocols = SslProtocols.Tls12;
                ws.Connect();
                WriteDebug("websocket connect");
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Reports a socket error as Error status and forwards WebSocketSharp's ErrorEventArgs
        /// unchanged to OnIRCError.
        /// </summary>
        private void Ws_OnError(object sender, ErrorEventArgs e)
        {
            WriteDebug(e.Message);
            SetStatus(QuadaRiaServicesStatus.Error);
            OnIRCError?.Invoke(this, e);
        }

        /// <summary>
        /// On a close that nobody asked for, builds a new socket after one second on a task and
        /// signs in again only once it is open. If the new connection also closes, this handler
        /// runs again on the new socket and waits again, so refused connects never nest. A
        /// WSDisconnect made during the wait keeps the client stopped.
        /// </summary>
        private void Ws_OnClose(object sender, CloseEventArgs e)
        {
            WriteDebug("!!!!!!!!!!!!!!!!!!!!!!! IRC on close !!!!!!!!!!!!!!!!!!!!!!!!!!!!!!");

            // Detaches from the closing socket so that, once a new socket is built and WSConnect
            // attaches the handlers there, no handler runs twice or for a dead socket.
            ws.OnClose -= Ws_OnClose;
            ws.OnMessage -= Ws_OnMessage;
            ws.OnError -= Ws_OnError;
            SetStatus(QuadaRiaServicesStatus.Offline);
            booted = false;
            // Reconnects only if the socket is really down and the close was not requested through
            // WSDisconnect or IRCReconnect.
            if (!ws.IsAlive && !forceClosing)
            {
                System.Threading.Tasks.Task.Run(async () =>
                {
                    await System.Threading.Tasks.Task.Delay(1000);
                    // Checked again after the delay because WSDisconnect may have set the flag
                    // during the wait; the flag is consumed here so that later closes behave
                    // normally.
                    if (forceClosing)
                    {
                        forceClosing = false;
                        return;
                    }
                    CreateWSSession(serverAddr);
                    WSConnect();
                    // IRCConnect would send nothing on a dead socket; if this attempt failed, its
                    // own close comes back through this handler on the new socket.
                    if (ws.IsAlive)
                    {
                        IRCConnect();
                    }
                });
            }
            forceClosing = false;
        }

        /// <summary>
        /// Must follow WSConnect. Sends PASS and NICK, then JOIN for userInfo.ConnectChannel, then
        /// the capability requests, each step skipped if the socket is not alive. Sets
        /// NotAuthenticated; Online comes only when the first line arrives. Does nothing at all
        /// when userInfo has no data, and OnIRCConnect is raised as soon as the lines are sent, not
        /// on a server reply.
        /// </summary>
        public void IRCConnect()
        {
            WriteDebug("try to connect IRC");
            try
            {
                if (userInfo.HasData)
                {
                    SetStatus(QuadaRiaServicesStatus.NotAuthenticated);
                    Auth();
                    JoinChannel();

                    RequestCapabilities();
                    OnIRCConnect?.Invoke(this, new EventArgData());
                    WriteDebug("IRC connected");
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Sets forceClosing before closing so Ws_OnClose and any pending reconnect task stay
        /// stopped. CloseAsync returns at once, so Offline is set here and again when the close
        /// handler runs. With no socket or a dead one, only the flag changes.
        /// </summary>
        public void WSDisconnect()
        {
            try
            {
                forceClosing = true;

                if ((ws != null) && ws.IsAlive)
                {
                    ws.CloseAsync();
                    SetStatus(QuadaRiaServicesStatus.Offline);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void Auth()
        {
            if (ws.IsAlive)
            {
                // PASS goes before NICK, as IRC requires, and the token is sent behind an oauth:
                // prefix.
                SayRaw("PASS oauth:" + userInfo.OAuthToken);
                SayRaw("NICK " + userInfo.UserName);
            }
        }

        private void JoinChannel()
        {
            if (ws.IsAlive)
            {
                SayRaw("JOIN #" + userInfo.ConnectChannel);
            }
        }
        private void RequestCapabilities()
        {
            if (ws.IsAlive)
            {
                // Requests membership (JOIN and PART lines), tags (the @ metadata that dispatch
                // relies on) and commands (Twitch-specific lines such as USERNOTICE and
                // CLEARCHAT).
                SayRaw("CAP REQ :twitch.tv/membership");
                SayRaw("CAP REQ :twitch.tv/tags");
                SayRaw("CAP REQ :twitch.tv/commands");
            }
        }

        /// <summary>
        /// Sends one raw IRC line with CRLF ensured by CheckEndCRLF; the text is dropped without
        /// error when the socket is not alive.
        /// </summary>
        public void SayRaw(string text)
        {
            if (ws.IsAlive)
            {
                ws.Send(CheckEndCRLF(text));
            }
        }


        public void SayAtChannel(string text)
        {
            if (ws.IsAlive)
            {
                // Builds "PRIVMSG #<ConnectChannel> :<text>\r\n"; text after the colon may contain
                // spaces.
                ws.Send("PRIVMSG #" + userInfo.ConnectChannel + " :" + CheckEndCRLF(text));
            }
        }

        /// <summary>
        /// Same as the other overload but for a given channel name, passed without its leading #.
        /// </summary>
        public void SayAtChannel(string text, string channel)
        {
            if (ws.IsAlive)
            {
                ws.Send("PRIVMSG #" + channel + " :" + CheckEndCRLF(text));
            }
        }

        /// <summary>
        /// Appends CRLF unless the text already ends with it: "hi" becomes "hi\r\n", while "hi\r\n"
        /// is returned as is. A lone trailing \n is not recognised, so "hi\n" becomes "hi\n\r\n".
        /// </summary>
        private string CheckEndCRLF(string text)
        {
            string result = text;
            if (!result.EndsWith("\r\n"))
            {
                result += "\r\n";
            }
            return result;
        }

        private void Ws_OnMessage(object sender, MessageEventArgs e)
        {
            // One frame may carry several IRC lines. Trailing whitespace is trimmed and the rest
            // split on CRLF with empty pieces dropped, so "PING :x\r\nPING :y\r\n" gives two lines
            // handled in order.
            var list = e.Data.TrimEnd().Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);

            foreach (var item in list)
            {
                WS_OnMessage_SingleLine(item);
            }
        }

        /// <summary>
        /// Requires a non-empty UserID. An existing entry, looked up by UserName, gets its names,
        /// internal id, moderator flag and badges refreshed; an unknown name gets a new UserState.
        /// Both paths raise OnUserStateUpdate, and any exception is passed to WriteDebug and
        /// swallowed so message dispatch continues.
        /// </summary>
        void UpdateChatUsersInfo(EventArgData wsEventArgData)
        {
            try
            {
                if (string.IsNullOrEmpty(wsEventArgData.UserID))
                {
                    return;
                }

                if (ChatUsersInfo.ContainsKey(wsEventArgData.UserName))
                {
                    UserState targetUserState = ChatUsersInfo[wsEventArgData.UserName];
                    targetUserState.DisplayName = wsEventArgData.UserName;
                    if (!string.IsNullOrEmpty(wsEventArgData.UserID))
                    {
                        targetUserState.LoginName = wsEventArgData.UserID;
                    }
                    if (!string.IsNullOrEmpty(wsEventArgData.InternalID))
                    {
                        targetUserState.InternalID = wsEventArgData.InternalID;
                    }
                    targetUserState.IsModerator = wsEventArgData.IsMod;
                    // Badges are parsed only when the tag is present, so a line without it leaves
                    // the earlier badges in place.
                    if (wsEventArgData.Tags.ContainsKey("badges"))
                    {
                        targetUserState.ParseBadges(wsEventArgData.Tags["badges"]);
                    }

                    OnUserStateUpdate?.Invoke(this, targetUserState);
                }
                else
                {
                    if (string.IsNullOrEmpty(wsEventArgData.InternalID) && string.IsNullOrEmpty(wsEventArgData.UserID))
                    {
                        return;
                    }
                    UserState newUserState;
                    if (wsEventArgData.Tags.ContainsKey("badges"))
                    {
                        newUserState = new UserState(wsEventArgData.UserName, wsEventArgData.UserID, wsEventArgData.Tags["badges"], wsEventArgData.IsMod) { InternalID = wsEventArgData.InternalID };
                    }
                    else
                    {
                        newUserState = new UserState(wsEventArgData.UserName, wsEventArgData.UserID, wsEventArgData.IsMod) { InternalID = wsEventArgData.InternalID };
                    }
                    chatUsersInfo.Add(wsEventArgData.UserName, newUserState);

                    OnUserStateUpdate?.Invoke(this, newUserState);
                }
            }
            catch (Exception e)
            {

                WriteDebug(e.Message + e.StackTrace);
            }
        }



        /// <summary>
        /// Runs on the server's RECONNECT request. Sets forceClosing so Ws_OnClose does not start
        /// its own reconnect, closes synchronously and waits 30 seconds. It then connects the same
        /// socket object, signs in again and raises OnIRCReconnect with empty data. As async void
        /// it returns to the caller at the first await, and it does nothing if the socket is
        /// already down.
        /// </summary>
        private async void IRCReconnect()
        {
            if (ws.IsAlive)
            {
                forceClosing = true;

                ws.Close();
                await System.Threading.Tasks.Task.Delay(30000);

                WSConnect();
                IRCConnect();
                OnIRCReconnect?.Invoke(this, new EventArgData());
            }
        }
        #endregion

        /// <summary>
        /// Feeds one line through the same parse and dispatch path as received data, without
        /// needing a message from the socket; a PING line still answers through SayRaw.
        /// </summary>
        public void ParseTestMessage(string line)
        {
            WS_OnMessage_SingleLine(line);
        }

        /// <summary>
        /// Parses the line in three stages, raises OnMessageRecieve for every line and sets Online
        /// before routing by command; a line that yields no command stops after that.
        /// </summary>
        private void WS_OnMessage_SingleLine(string line)
        {
            EventArgData wsarg = new EventArgData { RawText = line };
            wsarg.Parse();
            wsarg.ParseUserInfo(false);
            wsarg.ParseAsChat(false);
            OnMessageRecieve?.Invoke(this, wsarg);
            SetStatus(QuadaRiaServicesStatus.Online);
            WriteDebug(wsarg.ToString());
            if (wsarg.Command == null)
            {
                return;
            }
            switch (wsarg.Command)
            {
                case "PING":
                    WriteDebug("PING");
                    SayRaw("PONG :tmi.twitch.tv");
                    break;

                case "PRIVMSG":
                    // Lines from the jtv user are host notices, not chat, and never reach the chat
                    // events or user tracking.
                    if (wsarg.UserName == "jtv")
                    {
                        // The longer phrase is tested first because "hosting you" also matches it.
                        // For example, "x is now hosting you for 12 viewers." gives NumberParam
                        // 12, while a notice without the count gives 0.
                        if (wsarg.Message.Contains("hosting you for"))
                        {
                            wsarg.GetNumberParamFromMessage();
                            OnTwitchHostedRecieve?.Invoke(this, wsarg);
                        }
                        else if (wsarg.Message.Contains("hosting you"))
                        {
                            wsarg.NumberParam = 0;
                            OnTwitchHostedRecieve?.Invoke(this, wsarg);
                        }
                        return;
                    }
                    UpdateChatUsersInfo(wsarg);

                    // Cheers raise only OnTwitchCheerRecieve and skip first-chat tracking and
                    // OnChatRecieve. A cheer whose source-room-id differs from
                    // userInfo.TwitchInternalID leaves the switch with no event at all.
                    if (wsarg.Tags.ContainsKey("bits"))
                    {
                        if (wsarg.Tags.ContainsKey("source-room-id"))
                        {
                            if (wsarg.Tags["source-room-id"] != userInfo.TwitchInternalID)
                            {
                                break;
                            }
                        }
                        OnTwitchCheerRecieve?.Invoke(this, wsarg);
                        return;
                    }
                    // Both first-chat checks run before the command and highlight returns, so they
                    // fire for every kind of non-cheer chat message.
                    if (wsarg.IsFirstComment)
                    {
                        OnFirstChatOnThisChannel?.Invoke(this, wsarg);
                    }
                    // Keyed by UserName, so the event fires once per user name until
                    // ResetChattedUserList.
                    if (!chattedUser.Contains(wsarg.UserName))
                    {
                        OnFirstChatInThisSession?.Invoke(this, wsarg);
                        chattedUser.Add(wsarg.UserName);
                    }

                    // Commands (messages starting with ! as decided in ParseAsChat) and
                    // highlighted messages return early and never reach OnChatRecieve.
                    if (wsarg.IsTwitchCommand)
                    {
                        OnChatCommandRecieve?.Invoke(this, wsarg);
                        return;
                    }

                    if (wsarg.Tags.ContainsKey("msg-id") && wsarg.Tags["msg-id"] == "highlighted-message")
                    {
                        OnHighlightedMessage?.Invoke(this, wsarg);
                        return;
                    }
                    // Gigantified and animated messages raise their own event and then still fall
                    // through to OnChatRecieve; an animation-id other than the three listed raises
                    // only OnChatRecieve.
                    if (wsarg.Tags.ContainsKey("msg-id") && wsarg.Tags["msg-id"] == "gigantified-emote-message")
                    {
                        OnGigantifiedEmoteMessage?.Invoke(this, wsarg);
                    }
                    else if (wsarg.Tags.ContainsKey("msg-id") && wsarg.Tags["msg-id"] == "animated-message")
                    {
                        if (wsarg.Tags.ContainsKey("animation-id") && wsarg.Tags["animation-id"] == "simmer")
                        {
                            OnAnimatedMessageSimmer?.Invoke(this, wsarg);
                        }
                        else if (wsarg.Tags.ContainsKey("animation-id") && wsarg.Tags["animation-id"] == "rainbow-eclipse")
                        {
                            OnAnimatedMessageRainbowEclipse?.Invoke(this, wsarg);
                        }
                        else if (wsarg.Tags.ContainsKey("animation-id") && wsarg.Tags["animation-id"] == "cosmic-abyss")
                        {
                            OnAnimatedMessageCosmicAbyss?.Invoke(this, wsarg);
                        }
                    }
                    if (OnChatRecieve != null)
                    {
                        OnChatRecieve.Invoke(this, wsarg);
                    }

                    break;
                case "USERSTATE":
                    UpdateChatUsersInfo(wsarg);
                    break;
                // A USERNOTICE without msg-id raises nothing; unraid, ritual, bitsbadgetier,
                // rewardgift and unknown ids are accepted but also raise nothing.
                case "USERNOTICE":
                    if (!wsarg.Tags.ContainsKey("msg-id"))
                    {
                        break;
                    }
                    switch (wsarg.Tags["msg-id"])
                    {
                        case "raid":
                            OnTwitchRaidRecieve?.Invoke(this, wsarg);
                            break;
                        case "unraid":
                            break;
                        case "ritual":
                            break;
                        case "bitsbadgetier":
                            break;
                        case "sub":
                            OnTwitchSubRecieve?.Invoke(this, wsarg);
                            break;
                        case "resub":
                            OnTwitchReSubRecieve?.Invoke(this, wsarg);
                            break;
                        case "subgift":
                            OnTwitchSubGiftRecieve?.Invoke(this, wsarg);
                            break;
                        case "anonsubgift":
                            OnTwitchAnonSubGiftRecieve?.Invoke(this, wsarg);
                            break;
                        case "submysterygift":
                            OnTwitchSubMysteryGiftRecieve?.Invoke(this, wsarg);
                            break;
                        case "anonsubmysterygift":
                            OnTwitchAnonSubMysteryGiftRecieve?.Invoke(this, wsarg);
                            break;
                        case "primepaidupgrade":
                            OnTwitchPrimePaidUpgradeRecieve?.Invoke(this, wsarg);
                            break;
                        case "rewardgift":
                            break;
                        case "giftpaidupgrade":
                            OnTwitchSubGiftContinueRecieve?.Invoke(this, wsarg);
                            break;
                        case "anongiftpaidupgrade":
                            OnTwitchAnonGiftPaidUpgradeRecieve?.Invoke(this, wsarg);
                            break;
                        case "viewermilestone":
                            // ParseAsChat skipped this line at first because it is not a PRIVMSG.
                            // Forcing it fills Channel and Message, the latter empty when the
                            // notice carries no user text.
                            if (wsarg.SearchTags("msg-param-category") == "watch-streak")
                            {
                                wsarg.ParseUserInfo(true);
                                wsarg.ParseAsChat(true);
                                OnTwitchWatchStreak?.Invoke(this, wsarg);
                            }
                            break;
                        default:
                            break;
                    }
                    break;

                case "RECONNECT":
                    // Subscribers see OnIRCReconnect twice: once here with the server's line, and
                    // again from IRCReconnect after it signs in.
                    OnIRCReconnect?.Invoke(this, wsarg);
                    WriteDebug("RECONNECT");
                    // Not awaited: IRCReconnect is async void, so dispatch goes on while it waits
                    // out its delay.
                    IRCReconnect();
                    break;

                case "JOIN":
                    // UserID comes from the prefix nick. This skips lines without one and the
                    // client's own join or part, compared by userInfo.UserName.
                    if (wsarg.UserID != "" && wsarg.UserID != userInfo.UserName)
                    {
                        OnIRCUserJoin?.Invoke(this, wsarg);
                    }
                    break;
                case "PART":
                    if (wsarg.UserID != "" && wsarg.UserID != userInfo.UserName)
                    {
                        OnIRCUserPart?.Invoke(this, wsarg);
                    }
                    break;
                case "CLEARCHAT":
                    // A CLEARCHAT with only the channel parameter clears the whole chat. With a
                    // target user, e.g. "CLEARCHAT #chan :someone", a ban-duration tag marks a
                    // timeout and its absence a permanent ban.
                    if (wsarg.Params.Count < 2)
                    {
                        OnIRCChatCleared?.Invoke(this, wsarg);
                    }
                    else
                    {
                        if (wsarg.Tags.ContainsKey("ban-duration"))
                        {
                            OnIRCUserTimeouted?.Invoke(this, wsarg);
                        }
                        else
                        {
                            OnIRCUserBanned?.Invoke(this, wsarg);
                        }
                    }
                    break;
                case "WHISPER":
                    OnWisperRecieve?.Invoke(this, wsarg);
                    break;
                case "NOTICE":
                    break;
                default:
                    break;
            }
        }
        private void WriteDebug(string text)
        {
        }

        /// <summary>
        /// After this, each user's next PRIVMSG raises OnFirstChatInThisSession again.
        /// </summary>
        public void ResetChattedUserList()
        {
            chattedUser.Clear();
        }
    }

}
