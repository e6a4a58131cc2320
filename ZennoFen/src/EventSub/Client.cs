/*
 * Keeps one EventSub websocket session alive and turns its JSON messages into typed .NET events.
 * The constructor builds the socket, and WSConnect hooks its handlers and connects. Every incoming
 * text goes through ParseMessage, which reads the message type first and then deserializes the
 * whole body for that type. A welcome message stores the keepalive timeout and sets SessionId,
 * which starts subscription registration through TwitchAPI, and it launches a background watchdog;
 * each later handled message pushes the watchdog's deadline forward. When the deadline passes or
 * the socket closes unexpectedly, the handlers are detached and a new socket is built on
 * serverAddr and connected, while forceClosing marks closes that must not reconnect.
 */
using ZennoFen.EventSub.Response;
using ZennoFen.EventSub.Response.Payload;
using ZennoFen.EventSub.Response.Payload.Event;
using ZennoFen.TwitchAPIs;
using ZennoFen.TwitchAPIs.EventSub;
using System;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Threading.Tasks;
using WebSocketSharp;

namespace ZennoFen.EventSub
{
    /// <summary>
    /// Socket callbacks and several background tasks started with Task.Run read and write the flags
    /// below, so their values can change between two lines of one method.
    /// </summary>
    public class Client
    {
        /// <summary>
        /// The current socket. CreateWSSession replaces it on every reconnect, and it is set to
        /// null while a reset or a close is handled; WSDisconnect and ResetEventSub check it for
        /// null before use.
        /// </summary>
        private WebSocket ws;
        private TwitchAPI api;
        /// <summary>
        /// One options instance shared by every Deserialize call in this class.
        /// </summary>
        private readonly static JsonSerializerOptions jsDeOpt = new JsonSerializerOptions
        {
            Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping,
        };
        /// <summary>
        /// Gates the watchdog loop, which runs while this is true and exits at its next wake-up
        /// once it is false. A welcome and the TimeoutSec setter set it; WSDisconnect,
        /// ResetEventSub and the session_reconnect handling clear it.
        /// </summary>
        private bool timeoutCheck = false;
        /// <summary>
        /// When true, the socket keeps its default TLS settings instead of being forced to TLS 1.2,
        /// and the flag is passed on to every subscription call.
        /// </summary>
        private bool isLocalMode;
        /// <summary>
        /// Suppresses registration when the session id changes. It comes from the constructor but
        /// is forced back to false before every automatic reconnect, so it can only affect the
        /// first socket.
        /// </summary>
        private bool withoutRegister;
        /// <summary>
        /// Target of every automatic reconnect. It is fixed at construction: autoReconnectURL if
        /// given, otherwise the first server address.
        /// </summary>
        private string serverAddr;
        private QuadaRiaServicesStatus InternalStatus;
        /// <summary>
        /// True from the start of WSConnect until the socket closes or is reset; read through
        /// Booted.
        /// </summary>
        private bool booted = false;
        /// <summary>
        /// Marks a close as deliberate so Ws_OnClose does not reconnect and the watchdog does not
        /// reset. Ws_OnClose clears it after every close it handles, and ResetEventSub clears it
        /// before building the new socket.
        /// </summary>
        private bool forceClosing = false;

        private string sessionId = string.Empty;
        /// <summary>
        /// Every assignment raises OnSessionIdUpdated, even when the value is unchanged, and while
        /// Client_OnSessionIdUpdated is hooked that starts a full subscription registration.
        /// </summary>
        public string SessionId
        {
            get => sessionId;
            set
            {
                sessionId = value;
                OnSessionIdUpdated?.Invoke(sessionId);
            }
        }

        /// <summary>
        /// Starts at -1 so TimerUpdate leaves the deadline alone until a welcome has set a real
        /// value.
        /// </summary>
        private int timeoutSec = -1;
        /// <summary>
        /// Setting this also restarts the deadline from now and turns the watchdog check on.
        /// Example: a value of 10 set at time t gives a deadline of t + 10 seconds.
        /// </summary>
        public int TimeoutSec
        {
            get => timeoutSec;
            set
            {
                timeoutSec = value;
                timeoutDeadline = DateTime.Now + new TimeSpan(0, 0, TimeoutSec);
                timeoutCheck = true;
            }
        }

        /// <summary>
        /// Moment after which the session counts as silent. Only the watchdog reads it; the
        /// TimeoutSec setter and TimerUpdate move it.
        /// </summary>
        private DateTime timeoutDeadline = DateTime.Now;

        private readonly TwitchUserAndToken userInfo = new TwitchUserAndToken();

        public delegate void EventSubStatusUpdateHandler(object sender, QuadaRiaServicesStatus e);
        public event EventSubStatusUpdateHandler OnStatusUpdated;
        public delegate void SessionIdUpdateHandler(string sessionId);
        public event SessionIdUpdateHandler OnSessionIdUpdated;
        /// <summary>
        /// Raised with the URL from a session_reconnect message. The client does not connect to it
        /// itself; it closes the current socket ten seconds later.
        /// </summary>
        public delegate void ReconnectRequired(string newURL);
        public event ReconnectRequired OnReconnectRequired;
        public delegate void ConnectionNotifier();
        /// <summary>
        /// Raised by WSDisconnect only when a live socket was asked to close.
        /// </summary>
        public event ConnectionNotifier OnForceDisconnected;
        /// <summary>
        /// Raised on each session_welcome, before the timeout and session id are stored.
        /// </summary>
        public event ConnectionNotifier OnConnected;
        public delegate void ESErrorHandle(object sender, ESErrorArg e);
        public event ESErrorHandle OnEventSubError;
        public delegate void ESEventHandler(ESEventArg e);
        /// <summary>
        /// Each handler gets an ESEventArg built from selected fields of the notification plus the
        /// unparsed JSON in RawMessage; counts such as viewers, durations, gift totals and months
        /// arrive as strings in Number.
        /// </summary>
        public event ESEventHandler
            OnNewFollower,
            OnAdBreak,
            OnShoutOutReceived,
            OnPollBegin,
            OnPollProgress,
            OnPollEnd,
            OnPredictionBegin,
            OnPredictionProgress,
            OnPredictionLock,
            OnPredictionEnd,
            OnStreamOnline,
            OnStreamOffline,
            OnChannelPointRedemption,
            OnCelebration,
            OnSubModeMessage,
            OnRandomEmoteUnlock,
            OnChosenEmoteUnlock,
            OnModifiedEmoteUnlock,
            OnHypeBegin,
            OnHypeProgress,
            OnHypeEnd,
            OnGoalBegin,
            OnGoalProgress,
            OnGoalEnd,
            OnSubscribe,
            OnSubscribeGiftSending,
            OnSubscribeMessage;

        /// <summary>
        /// Builds the socket but does not connect; WSConnect must be called next. Example: with
        /// server A and autoReconnectURL B, the first socket opens on A while every automatic
        /// reconnect uses B. No handler can be attached to OnEventSubError yet while this runs.
        /// </summary>
        public Client(string server, TwitchUserAndToken uat, TwitchAPI _api, bool _isLocalMode = false, bool _withoutRegister = false, string autoReconnectURL = null)
        {
            isLocalMode = _isLocalMode;
            withoutRegister = _withoutRegister;
            api = _api;
            userInfo = uat;
            try
            {
                CreateWSSession(server);
                // CreateWSSession has just stored server in serverAddr because it was still null,
                // so this assignment replaces it.
                if (autoReconnectURL != null)
                {
                    serverAddr = autoReconnectURL;
                }
                WriteDebug("serverAddr: " + serverAddr);
            }
            catch (Exception ex) { OnEventSubError?.Invoke(this, new ESErrorArg(ex)); }
        }
        /// <summary>
        /// Runs on every session id change while hooked. Registration runs in the background, so
        /// the status turns Online at once, before any subscription call finishes, and also when
        /// registration is skipped.
        /// </summary>
        private void Client_OnSessionIdUpdated(string sessionId)
        {
            if (!withoutRegister)
            {
                WriteDebug("** EventSub Register **");

                Task.Run(async () =>
                {
                    try
                    {
                        // Each type from GetAllSubs starts 10 ms after the previous one.
                        // EventSubRegister returns at once, so the delay spaces out starts, not
                        // completions, and a failing subscription does not stop the rest.
                        foreach (var t in GetSubType.GetAllSubs())
                        {
                            EventSubRegister(t);
                            await Task.Delay(10);
                        }
                    }
                    catch (Exception ex)
                    {
                        OnEventSubError?.Invoke(this, new ESErrorArg(ex));
                        WriteDebug(ex.Message + "\r\n" + ex.StackTrace);
                    }
                });
            }
            SetStatus(QuadaRiaServicesStatus.Online);
        }

        /// <summary>
        /// Subscribes one type against sessionId as read when the task runs, without waiting for
        /// the result. A failure is reported with the type added to the debug text and is not
        /// retried.
        /// </summary>
        private void EventSubRegister(SubscriptionType t)
        {
            Task.Run(async () =>
            {
                try
                {
                    await api.EventSubSubscribe(t, sessionId, isLocalMode).ConfigureAwait(false);
                }
                catch (Exception ex)
                {
                    OnEventSubError?.Invoke(this, new ESErrorArg(ex));
                    WriteDebug(ex.Message + " (" + t.ToString() + ")" + "\r\n" + ex.StackTrace);
                }
            });
        }

        /// <summary>
        /// serverAddr is only filled while still null, so the reconnect target never changes after
        /// the first call; the socket itself always uses the given address.
        /// </summary>
        private void CreateWSSession(string server)
        {
            if (serverAddr == null)
            {
                serverAddr = server;
            }
            ws = new WebSocket(server);
        }

        /// <summary>
        /// Stores the status and raises OnStatusUpdated every time, even when the value repeats, as
        /// on each keepalive.
        /// </summary>
        private void SetStatus(QuadaRiaServicesStatus value)
        {
            InternalStatus = value;
            OnStatusUpdated?.Invoke(this, InternalStatus);
        }

        /// <summary>
        /// Attaches the socket and session handlers, then connects. Each call attaches them once
        /// more, so it runs once per socket, right after CreateWSSession.
        /// </summary>
        public void WSConnect()
        {
            try
            {
                booted = true;
                ws.OnClose += Ws_OnClose;
                ws.OnMessage += Ws_OnMessage;
                ws.OnError += Ws_OnError;
                // Hooked before Connect, so a refused try, whose close is raised inside Connect,
                // detaches it again in Ws_OnClose and each live socket holds exactly one
                // registration handler.
                OnSessionIdUpdated += Client_OnSessionIdUpdated;
                // TLS 1.2 is forced only on remote connections.
                if (!isLocalMode)
                {
                    ws.SslConfiguration.EnabledSslProtocols = System.Security.Authentication.SslProtocols.Tls12;
                }
                ws.Connect();

                WriteDebug("EventSub Connect");
            }
            catch (Exception ex) { OnEventSubError?.Invoke(this, new ESErrorArg(ex)); }
        }
        /// <summary>
        /// Deliberate close: forceClosing keeps Ws_OnClose from reconnecting and timeoutCheck stops
        /// the watchdog. Both are set even when the socket is already dead, in which case no event
        /// is raised.
        /// </summary>
        public void WSDisconnect()
        {
            try
            {
                forceClosing = true;
                timeoutCheck = false;
                if (ws != null && ws.IsAlive)
                {
                    // CloseAsync starts the close without waiting, so OnForceDisconnected is
                    // raised while the close may still be in progress.
                    ws.CloseAsync();
                    OnForceDisconnected?.Invoke();
                }
            }
            catch (Exception ex) { OnEventSubError?.Invoke(this, new ESErrorArg(ex)); }
        }

        /// <summary>
        /// Marks the status Error and forwards the exception; it neither closes nor reconnects by
        /// itself.
        /// </summary>
        private void Ws_OnError(object sender, ErrorEventArgs e)
        {
            WriteDebug(e.Message);
            SetStatus(QuadaRiaServicesStatus.Error);
            OnEventSubError?.Invoke(this, new ESErrorArg(e.Exception));
        }

        /// <summary>
        /// テスト用のメソッドです。
        /// </summary>
        /// <param name="line"></param>
        public void ParseTestMessage(string line)
        {
            // Sends text through the same path as socket messages, so events, deadline updates and
            // registration behave as if the server had sent it.
            ParseMessage(line);
        }

        private void Ws_OnMessage(object sender, MessageEventArgs e)
        {
            ParseMessage(e.Data);
        }

        /// <summary>
        /// Reads the metadata through Analyze, then deserializes the whole text again into the body
        /// type for that message type. A parse error in either step goes to OnEventSubError and the
        /// message is dropped. Message types without a case only reach TimerUpdate.
        /// </summary>
        private void ParseMessage(string message)
        {
            try
            {
                WriteDebug(message);

                var head = Analyze(message);
                // Texts with no message type end here without extending the watchdog deadline.
                if (head.Metadata.MessageType == null)
                {
                    return;
                }
                switch (head.Metadata.MessageType)
                {
                    case "session_welcome":
                        OnConnected?.Invoke();
                        var wm = JsonSerializer.Deserialize<Welcome>(message, jsDeOpt);
                        // A missing keepalive value falls back to 5 seconds. Example: 10 gives a
                        // deadline 10 seconds from now and a watchdog that wakes every 20 seconds.
                        TimeoutSec = wm.Payload.Session.KeepaliveTimeoutSeconds ?? 5;
                        timeoutCheck = true;
                        // The SessionId setter raises OnSessionIdUpdated. WSConnect has hooked
                        // Client_OnSessionIdUpdated to that event, so this assignment is what starts
                        // subscription registration for the new session id.
                        SessionId = wm.Payload.Session.Id;
                        // The watchdog starts only after the timeout and session id are stored.
                        StartTimeoutCounter();

                        break;
                    case "notification":
                        // Metadata.Type selects the body type. Notification types without a case
                        // raise nothing but still extend the deadline.
                        switch (head.Metadata.Type)
                        {
                            case SubscriptionType.ChannelFollow:
                                var fm = JsonSerializer.Deserialize<Event<Follow>>(message, jsDeOpt);
                                OnNewFollower?.Invoke(new ESEventArg { UserId = fm.Payload.Event.UserId, UserLogin = fm.Payload.Event.UserLogin, UserName = fm.Payload.Event.UserName, RawMessage = message });
                                break;
                            case SubscriptionType.ShoutOutReceived:
                                var sm = JsonSerializer.Deserialize<Event<ShoutOutReceive>>(message, jsDeOpt);
                                OnShoutOutReceived?.Invoke(new ESEventArg
                                {
                                    UserId = sm.Payload.Event.FromBroadcasterUserId,
                                    UserLogin = sm.Payload.Event.FromBroadcasterUserLogin,
                                    UserName = sm.Payload.Event.FromBroadcasterUserName,
                                    Number = sm.Payload.Event.ViewerCount.ToString(),
                                    RawMessage = message,
                                });
                                break;
                            case SubscriptionType.ChannelAdBreakBegin:
                                var ab = JsonSerializer.Deserialize<Event<AdBreak>>(message, jsDeOpt);
                                OnAdBreak?.Invoke(new ESEventArg
                                {
                                    Number = ab.Payload.Event.DurationSeconds.ToString(),
                                    RawMessage = message,
                                });
                                break;
                            case SubscriptionType.ChannelPollBegin:
                                var pol = JsonSerializer.Deserialize<Event<PollBegin>>(message, jsDeOpt);
                                OnPollBegin?.Invoke(new ESEventArg { Title = pol.Payload.Event.Title, RawMessage = message });
                                break;
                            case SubscriptionType.ChannelPollProgress:
                                var prg = JsonSerializer.Deserialize<Event<PollProgress>>(message, jsDeOpt);
                                OnPollProgress?.Invoke(new ESEventArg { Title = prg.Payload.Event.Title, RawMessage = message });
                                break;
                            case SubscriptionType.ChannelPollEnd:
                                var end = JsonSerializer.Deserialize<Event<PollEnd>>(message, jsDeOpt);
                                // Only completed polls raise OnPollEnd, with the winner in
                                // Message; other end statuses raise nothing.
                                if (end.Payload.Event.Status == "completed")
                                {
                                    OnPollEnd?.Invoke(new ESEventArg { Title = end.Payload.Event.Title, Message = end.Payload.Event.Winner, RawMessage = message });
                                }
                                break;
                            case SubscriptionType.ChannelPredictionBegin:
                                var bpre = JsonSerializer.Deserialize<Event<PredictionBegin>>(message, jsDeOpt);
                                OnPredictionBegin?.Invoke(new ESEventArg { Title = bpre.Payload.Event.Title, RawMessage = message });
                                break;
                            case SubscriptionType.ChannelPredictionProgress:
                                var prog = JsonSerializer.Deserialize<Event<PredictionProgress>>(message, jsDeOpt);
                                OnPredictionProgress?.Invoke(new ESEventArg { Title = prog.Payload.Event.Title, RawMessage = message });
                                break;
                            case SubscriptionType.ChannelPredictionLock:
                                var plok = JsonSerializer.Deserialize<Event<PredictionLock>>(message, jsDeOpt);
                                OnPredictionLock?.Invoke(new ESEventArg { Title = plok.Payload.Event.Title, RawMessage = message });
                                break;
                            case SubscriptionType.ChannelPredictionEnd:
                                var pend = JsonSerializer.Deserialize<Event<PredictionEnd>>(message, jsDeOpt);
                                // Only resolved predictions raise OnPredictionEnd; other end
                                // statuses raise nothing.
                                if (pend.Payload.Event.Status == "resolved")
                                {
                                    OnPredictionEnd?.Invoke(new ESEventArg { Title = pend.Payload.Event.Title, Message = pend.Payload.Event.Winner, RawMessage = message });
                                }
                                break;
                            case SubscriptionType.StreamOnline:
                                // The parsed body is not used, but a body that fails to parse
                                // keeps the event from being raised; subscribers get only the raw
                                // text.
                                var son = JsonSerializer.Deserialize<Event<StreamOnline>>(message, jsDeOpt);
                                OnStreamOnline?.Invoke(new ESEventArg { RawMessage = message });
                                break;
                            case SubscriptionType.StreamOffline:
                                var sof = JsonSerializer.Deserialize<Event<StreamOffline>>(message, jsDeOpt);
                                OnStreamOffline?.Invoke(new ESEventArg { RawMessage = message });
                                break;
                            case SubscriptionType.ChannelPointRedeemed:
                                var cpr = JsonSerializer.Deserialize<Event<CustomChannelPoint>>(message, jsDeOpt);
                                OnChannelPointRedemption?.Invoke(new ESEventArg
                                {
                                    UserId = cpr.Payload.Event.UserId,
                                    UserLogin = cpr.Payload.Event.UserLogin,
                                    UserName = cpr.Payload.Event.UserName,
                                    Id = cpr.Payload.Event.Reward.Id,
                                    Title = cpr.Payload.Event.Reward.Title,
                                    Input = cpr.Payload.Event.UserInput,
                                    UniqueId = cpr.Payload.Event.Id,
                                    RawMessage = message
                                });
                                break;
                            case SubscriptionType.ChannelPointAutomaticReward:
                                var automaticRedemption = JsonSerializer.Deserialize<Event<AutomaticChannelPoint>>(message, jsDeOpt);
                                // Reward types without a case here raise no event.
                                switch (automaticRedemption.Payload.Event.Reward.Type)
                                {
                                    case AutomaticChannelPointRewardType.celebration:
                                        OnCelebration?.Invoke(new ESEventArg
                                        {
                                            UserId = automaticRedemption.Payload.Event.UserId,
                                            UserLogin = automaticRedemption.Payload.Event.UserLogin,
                                            UserName = automaticRedemption.Payload.Event.UserName,
                                            RawMessage = message
                                        });
                                        break;
                                    case AutomaticChannelPointRewardType.single_message_bypass_sub_mode:
                                        OnSubModeMessage?.Invoke(new ESEventArg
                                        {
                                            UserId = automaticRedemption.Payload.Event.UserId,
                                            UserLogin = automaticRedemption.Payload.Event.UserLogin,
                                            UserName = automaticRedemption.Payload.Event.UserName,
                                            Message = automaticRedemption.Payload.Event.UserInput,
                                            RawMessage = message
                                        });
                                        break;
                                    case AutomaticChannelPointRewardType.random_sub_emote_unlock:
                                        OnRandomEmoteUnlock?.Invoke(new ESEventArg
                                        {
                                            UserId = automaticRedemption.Payload.Event.UserId,
                                            UserLogin = automaticRedemption.Payload.Event.UserLogin,
                                            UserName = automaticRedemption.Payload.Event.UserName,
                                            RawMessage = message
                                        });
                                        break;
                                    case AutomaticChannelPointRewardType.chosen_sub_emote_unlock:
                                        OnChosenEmoteUnlock?.Invoke(new ESEventArg
                                        {
                                            UserId = automaticRedemption.Payload.Event.UserId,
                                            UserLogin = automaticRedemption.Payload.Event.UserLogin,
                                            UserName = automaticRedemption.Payload.Event.UserName,
                                            RawMessage = message
                                        });
                                        break;
                                    case AutomaticChannelPointRewardType.chosen_modified_sub_emote_unlock:
                                        OnModifiedEmoteUnlock?.Invoke(new ESEventArg
                                        {
                                            UserId = automaticRedemption.Payload.Event.UserId,
                                            UserLogin = automaticRedemption.Payload.Event.UserLogin,
                                            UserName = automaticRedemption.Payload.Event.UserName,
                                            RawMessage = message
                                        });
                                        break;
                                }
                                break;
                            case SubscriptionType.HypeBegin:
                                var hb = JsonSerializer.Deserialize<Event<HypeBegin>>(message, jsDeOpt);
                                OnHypeBegin?.Invoke(new ESEventArg { Level = hb.Payload.Event.Level, RawMessage = message });
                                break;
                            case SubscriptionType.HypeProgress:
                                var hp = JsonSerializer.Deserialize<Event<HypeProgress>>(message, jsDeOpt);
                                OnHypeProgress?.Invoke(new ESEventArg { Level = hp.Payload.Event.Level, RawMessage = message });
                                break;
                            case SubscriptionType.HypeEnd:
                                var he = JsonSerializer.Deserialize<Event<HypeEnd>>(message, jsDeOpt);
                                OnHypeEnd?.Invoke(new ESEventArg { Level = he.Payload.Event.Level, RawMessage = message });
                                break;
                            case SubscriptionType.GoalBegin:
                                var gb = JsonSerializer.Deserialize<Event<GoalBegin>>(message, jsDeOpt);
                                OnGoalBegin?.Invoke(new ESEventArg { GoalCurrent = gb.Payload.Event.CurrentAmount, GoalTarget = gb.Payload.Event.TargetAmount, RawMessage = message });
                                break;
                            case SubscriptionType.GoalProgress:
                                var gp = JsonSerializer.Deserialize<Event<GoalProgress>>(message, jsDeOpt);
                                OnGoalProgress?.Invoke(new ESEventArg { GoalCurrent = gp.Payload.Event.CurrentAmount, GoalTarget = gp.Payload.Event.TargetAmount, RawMessage = message });
                                break;
                            case SubscriptionType.GoalEnd:
                                var ge = JsonSerializer.Deserialize<Event<GoalEnd>>(message, jsDeOpt);
                                // Goals that end unachieved raise nothing.
                                if (ge.Payload.Event.IsAchieved)
                                {
                                    OnGoalEnd?.Invoke(new ESEventArg { GoalCurrent = ge.Payload.Event.CurrentAmount, GoalTarget = ge.Payload.Event.TargetAmount, RawMessage = message });
                                }
                                break;
                            case SubscriptionType.ChannelSubscribe:
                                var su = JsonSerializer.Deserialize<Event<Subscribe>>(message, jsDeOpt);
                                OnSubscribe?.Invoke(new ESEventArg
                                {
                                    UserId = su.Payload.Event.UserId,
                                    UserLogin = su.Payload.Event.UserLogin,
                                    UserName = su.Payload.Event.UserName,
                                    Tier = su.Payload.Event.SubTier,
                                    IsGift = su.Payload.Event.IsGift,
                                    RawMessage = message
                                });
                                break;
                            case SubscriptionType.ChannelSubscriptionGift:
                                var sg = JsonSerializer.Deserialize<Event<SubscribeGift>>(message, jsDeOpt);
                                OnSubscribeGiftSending?.Invoke(new ESEventArg
                                {
                                    UserId = sg.Payload.Event.UserId,
                                    UserLogin = sg.Payload.Event.UserLogin,
                                    UserName = sg.Payload.Event.UserName,
                                    Tier = sg.Payload.Event.SubTier,
                                    Number = sg.Payload.Event.Total.ToString(),
                                    RawMessage = message
                                });
                                break;
                            case SubscriptionType.ChannelSubscriptionMessage:
                                var smsg = JsonSerializer.Deserialize<Event<SubscribeMessage>>(message, jsDeOpt);
                                OnSubscribeMessage?.Invoke(new ESEventArg
                                {
                                    UserId = smsg.Payload.Event.UserId,
                                    UserLogin = smsg.Payload.Event.UserLogin,
                                    UserName = smsg.Payload.Event.UserName,
                                    Tier = smsg.Payload.Event.SubTier,
                                    Message = smsg.Payload.Event.Message.Text,
                                    Number = smsg.Payload.Event.CumulativeMonths.ToString(),
                                    RawMessage = message
                                });
                                break;
                        }
                        break;
                    // The URL goes to OnReconnectRequired subscribers. The task stops the watchdog
                    // and marks the close as deliberate first, waits 10 seconds on the old socket
                    // and then closes it through WSDisconnect, so no automatic reconnect follows.
                    // The return skips TimerUpdate.
                    case "session_reconnect":
                        var rm = JsonSerializer.Deserialize<Reconnect>(message, jsDeOpt);
                        OnReconnectRequired?.Invoke(rm.Payload.Session.ReconnectUrl);
                        Task.Run(async () =>
                        {
                            forceClosing = true;
                            timeoutCheck = false;
                            await Task.Delay(10000).ConfigureAwait(false);
                            WSDisconnect();
                        });
                        return;
                    // Keepalives only refresh the status here; TimerUpdate below extends the
                    // deadline as it does for any handled message.
                    case "session_keepalive":
                        SetStatus(QuadaRiaServicesStatus.Online);
                        break;
                    // Reports the revocation as an error and subscribes the same type again on the
                    // current session; an Unknown type is only reported.
                    case "revocation":
                        var revocation = JsonSerializer.Deserialize<Revocation>(message, jsDeOpt);
                        var st = revocation.Payload.Subscription.Type;
                        OnEventSubError?.Invoke(this, new ESErrorArg(new Exception(revocation.Payload.Subscription.Status + " on " + st.ToString())));
                        if (SubscriptionType.Unknown != st)
                        {
                            EventSubRegister(revocation.Payload.Subscription.Type);
                        }
                        break;
                }
                // Every handled message pushes the deadline forward, not only keepalives.
                TimerUpdate();
            }
            catch (Exception ex) { OnEventSubError?.Invoke(this, new ESErrorArg(ex)); }
        }

        /// <summary>
        /// Reports a parse failure and returns null instead of throwing.
        /// </summary>
        private Analyze Analyze(string text)
        {
            try
            {
                return JsonSerializer.Deserialize<Analyze>(text, jsDeOpt);
            }
            catch (Exception ex)
            {
                OnEventSubError?.Invoke(this, new ESErrorArg(ex));
                return null;
            }
        }

        /// <summary>
        /// Runs for every close of a hooked socket. After detaching, it reconnects only when the
        /// socket is dead, the close was not deliberate and the close code is not 4004; the new
        /// socket is built on serverAddr after one second. forceClosing is cleared at the end, so
        /// the next close is judged on its own.
        /// </summary>
        private void Ws_OnClose(object sender, CloseEventArgs e)
        {
            WriteDebug("!!!!!!!!!!!!!!!!!!!!!!! EventSub on close !!!!!!!!!!!!!!!!!!!!!!!!!!!!!!");
            // Every handler is detached here because WSConnect attaches them again on the
            // replacement socket. Without this, Client_OnSessionIdUpdated would be hooked twice and
            // every subscription would be registered twice.
            ws.OnClose -= Ws_OnClose;
            ws.OnMessage -= Ws_OnMessage;
            ws.OnError -= Ws_OnError;
            OnSessionIdUpdated -= Client_OnSessionIdUpdated;
            SetStatus(QuadaRiaServicesStatus.Offline);
            booted = false;
            if (ws.IsAlive == false)
            {
                if (forceClosing == false && e.Code != 4004)
                {
                    if (ws != null)
                    {
                        ws = null;
                    }
                    Task.Run(async () =>
                    {
                        // The one-second wait keeps a server that refuses connections from being
                        // retried in a tight loop.
                        await Task.Delay(1000);
                        OnEventSubError?.Invoke(this, new ESErrorArg(new Exception("Force Reconnecting")));
                        // A socket on serverAddr is a fresh session, so it registers again.
                        withoutRegister = false;
                        CreateWSSession(serverAddr);
                        WSConnect();
                    });
                }
                else
                {
                    ws = null;
                }
            }
            forceClosing = false;
        }

        /// <summary>
        /// Receives all debug text; the body is empty, so these calls have no effect.
        /// </summary>
        private void WriteDebug(string text)
        {

        }

        /// <summary>
        /// Watchdog. It sleeps timeoutSec + 10 seconds between checks, and once the deadline has
        /// passed it resets the session and stops, since the new session starts its own loop.
        /// Example: timeoutSec 10, loop started at t = 0, last message at t = 5: the deadline is t
        /// = 15, and the wake-up at t = 20 sees it passed and resets.
        /// </summary>
        private void StartTimeoutCounter()
        {
            Task.Run(async () =>
            {
                while (timeoutCheck)
                {
                    await Task.Delay((timeoutSec + 10) * 1000);
                    if (!timeoutCheck)
                    {
                        break;
                    }
                    if (timeoutDeadline < DateTime.Now)
                    {
                        // A deliberate close in progress ends the loop without a reset.
                        if (forceClosing)
                        {
                            break;
                        }
                        await ResetEventSub().ConfigureAwait(false);
                        break;
                    }
                }
            });
        }

        /// <summary>
        /// Tears the session down and rebuilds it; it is also public, so callers can force a new
        /// session. The watchdog and deliberate-close flags are set first, and the handlers are
        /// detached before Close, so Ws_OnClose does not run for this socket and only this method
        /// reconnects.
        /// </summary>
        public async Task ResetEventSub()
        {
            try
            {
                WriteDebug("EventSub Session Timeouted.");
                timeoutCheck = false;
                forceClosing = true;
                if (ws != null)
                {
                    ws.OnClose -= Ws_OnClose;
                    ws.OnMessage -= Ws_OnMessage;
                    ws.OnError -= Ws_OnError;
                    ws.Close();
                }
                OnSessionIdUpdated -= Client_OnSessionIdUpdated;
                SetStatus(QuadaRiaServicesStatus.Offline);
                booted = false;
                ws = null;
                // Waits 10 seconds before rebuilding the socket on serverAddr. serverAddr was
                // fixed at construction and is never changed by later sessions. That socket is a
                // fresh session, so it registers again, and its own drops reconnect again.
                await Task.Delay(10000).ConfigureAwait(false);
                withoutRegister = false;
                forceClosing = false;
                CreateWSSession(serverAddr);
                WSConnect();
            }
            catch (Exception ex) { OnEventSubError?.Invoke(this, new ESErrorArg(ex)); }
        }
        /// <summary>
        /// True while a socket has been started and not yet closed or reset.
        /// </summary>
        public bool Booted
        {
            get => booted;
        }

        /// <summary>
        /// Pushes the deadline to timeoutSec seconds from now. Before the first welcome timeoutSec
        /// is still -1, so nothing changes.
        /// </summary>
        private void TimerUpdate()
        {
            if (TimeoutSec > 0)
            {
                timeoutDeadline = DateTime.Now + new TimeSpan(0, 0, timeoutSec);
            }
        }
    }
}
