/*
 * Wraps the Twitch connections and REST calls for a main account and an optional sub account
 * behind one object. It creates the IRC, PubSub and EventSub clients plus the REST wrapper, and
 * re-raises each client's status changes through OnServiceStatusUpdated, tagged with the service.
 * Most client and API errors are re-raised through OnError with a PPEError code. Each client needs
 * its SetUp method before its Start method, and the Start and Stop methods do nothing while that
 * client is null. When the EventSub server asks for a reconnect, a replacement client is connected
 * alongside the old one and then promoted into EventSubClient. Most REST helpers report failures
 * as events instead of throwing.
 */
using ZennoFen.TwitchAPIs.CustomRewardRedemption;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ZennoFen
{
    public class IntegratedTwitchAPI
    {
        /// <summary>
        /// This is true between a reconnect request and the swap to the new EventSub connection,
        /// made on the old connection's forced disconnect or, failing that, on the new one's welcome.
        /// Outside that window, EventSubClientSub may be null or stale.
        /// </summary>
        private bool isThereESSub = false;
        /// <summary>
        /// Lets callers see whether an EventSub handover is in progress. While it reads true,
        /// EventSubClient is still the old connection.
        /// </summary>
        public bool IsThereESSub { get { return isThereESSub; } }
        /// <summary>
        /// Fixed at false here. The constructors point EventSub at a local endpoint only when it is
        /// true, and its value is also passed into every EventSub client.
        /// </summary>
        private readonly bool IsLocalTest = false;
        public delegate void QuadaRiaErrorHandler(object sender, PPEErrorArgs e);
        public delegate void QuadaRiaServiceNotificationHandler(object sender, QuadaRiaServiceNotifier e);
        public event QuadaRiaErrorHandler OnError;
        public event QuadaRiaServiceNotificationHandler OnServiceStatusUpdated;
        public delegate void EventSubReconnectRequiredHandler();
        public event EventSubReconnectRequiredHandler OnESReconnectRequired;
        public TwitchUserAndToken Tuat { get; set; }
        public TwitchUserAndToken SubTuat { get; set; }
        public IRC.Client IrcClient { get; set; }
        public IRC.Client IrcClientSub { get; set; }
        public PUBSUB.Client PubSubClient { get; set; }
        public EventSub.Client EventSubClient { get; set; }
        public EventSub.Client EventSubClientSub { get; set; }
        public TwitchAPIs.TwitchAPI TwitchApi { get; set; }
        public TwitchAuthServer.Server TAServer { get; set; }
        private readonly string TwitchIRCServerAddr = TwitchAPIs.APIURLSettings.TwitchIRCURL;
        private readonly string TwitchPUBSUBServerAddr = TwitchAPIs.APIURLSettings.TwitchPUBSUBURL;
        /// <summary>
        /// Not readonly because the constructors may replace it. The reconnect handler also passes
        /// it to each replacement client, alongside the new URL.
        /// </summary>
        private string TwitchEventSubServerAddr = TwitchAPIs.APIURLSettings.TwitchEventSubURL;

        /// <summary>
        /// Written only by IsTokenValid. It stays false until that check succeeds, and it falls
        /// back to false on a negative result or an exception.
        /// </summary>
        private bool _MainTokenValid = false;
        public bool MainTokenValid { get { return _MainTokenValid; } }
        private bool _SubTokenValid = false;
        public bool SubTokenValid { get { return _SubTokenValid; } }
        /// <summary>
        /// This overload creates no TwitchApi and no SubTuat. The API helpers that check for null
        /// return null or do nothing, while the others hit a null TwitchApi.
        /// </summary>
        public IntegratedTwitchAPI(TwitchUserAndToken tuat)
        {
            if (IsLocalTest)
            {
                TwitchEventSubServerAddr = "ws://127.0.0.1:8080/ws";
            }
            Tuat = tuat;
        }
        public IntegratedTwitchAPI(TwitchUserAndToken tuat, TwitchUserAndToken tuat2)
        {
            if (IsLocalTest)
            {
                TwitchEventSubServerAddr = "ws://127.0.0.1:8080/ws";
            }
            Tuat = tuat;
            SubTuat = tuat2;
            // Records the main user's name as the sub account's ConnectChannel, so the sub account
            // is tied to the main account's channel. SetSubTwitchAccount keeps the same link when
            // the sub account is replaced.
            SubTuat.ConnectChannel = tuat.UserName;
            // The REST wrapper is built from the main token only. Every API helper below therefore
            // acts as the main account.
            TwitchApi = new TwitchAPIs.TwitchAPI(Tuat);
        }

        /// <summary>
        /// Needs Tuat to be set already, because its UserName is copied. Existing IRC sub clients
        /// keep the old account until SetUpIRCSub is called again.
        /// </summary>
        public void SetSubTwitchAccount(TwitchUserAndToken tuat2)
        {
            SubTuat = tuat2;
            SubTuat.ConnectChannel = Tuat.UserName;
        }

        /// <summary>
        /// Returns the value from CheckValidate. A negative value means invalid, and -1 is also
        /// returned when the check throws. MainTokenValid is true only when the result is zero or
        /// more.
        /// </summary>
        public async Task<int> IsTokenValid()
        {
            int expire = -1;
            try
            {
                expire = await TwitchApi.CheckValidate().ConfigureAwait(false);
                if(expire < 0)
                {
                    _MainTokenValid = false;
                    return expire;
                }
                _MainTokenValid = true;
            }
            catch (Exception)
            {
                _MainTokenValid = false;
            }
            return expire;
        }

        /// <summary>
        /// Works like IsTokenValid but for SubTuat, using a short-lived TwitchAPI instance that is
        /// disposed in the finally block. Its result sets SubTokenValid and leaves the main
        /// TwitchApi untouched.
        /// </summary>
        public async Task<int> IsSubTokenValid()
        {
            TwitchAPIs.TwitchAPI sub = null;
            int expire = -1;
            try
            {
                sub = new TwitchAPIs.TwitchAPI(SubTuat);
                expire = await sub.CheckValidate().ConfigureAwait(false);
                if (expire < 0)
                {
                    _SubTokenValid = false;
                    return expire;
                }
                _SubTokenValid = true;
            }
            catch (Exception)
            {
                _SubTokenValid = false;
            }
            finally
            {
                sub.Dispose();
            }
            return expire;
        }

        /// <summary>
        /// Replaces any running auth server: the old one stops listening and is disposed before a
        /// new one is bound to the port. If construction throws, the error goes out as
        /// AuthServerStartError and TAServer is left null.
        /// </summary>
        public void StartAuthServer(int port)
        {
            try
            {
                if (TAServer != null)
                {
                    TAServer.HaltListen();
                    TAServer.Dispose();
                    TAServer = null;
                }
                TAServer = new TwitchAuthServer.Server(port);
                TAServer.OnError += TAServer_OnError;
            }
            catch (Exception e)
            {
                OnError?.Invoke(this, new PPEErrorArgs() { Code = PPEError.ErrorCode.AuthServerStartError, Message = e.Message, StackTrace = e.StackTrace });
            }
        }

        /// <summary>
        /// Can be called when no server exists, and calling it twice is harmless.
        /// </summary>
        public void StopAuthServer()
        {
            TAServer?.HaltListen();
            TAServer?.Dispose();
            TAServer = null;
        }

        /// <summary>
        /// Attaches status and error forwarding. Calling it again creates a new client without
        /// disconnecting the one it replaces.
        /// </summary>
        public void SetUpPUBSUB()
        {
            PubSubClient = new PUBSUB.Client(TwitchPUBSUBServerAddr, Tuat);
            PubSubClient.OnStatusUpdated += PubSubClient_OnStatusUpdated;
            PubSubClient.OnPUBSUBError += PubSubClient_OnPUBSUBError;
        }

        private void PubSubClient_OnStatusUpdated(object sender, QuadaRiaServicesStatus e)
        {
            OnServiceStatusUpdated?.Invoke(sender, new QuadaRiaServiceNotifier() { Service = QuadaRiaServices.PUBSUB, Status = e });
        }

        /// <summary>
        /// Unlike the parameterless overload, this one attaches no status or error handlers, so
        /// this client's updates and errors are not re-raised.
        /// </summary>
        public void SetUpPUBSUB(string server)
        {
            PubSubClient = new PUBSUB.Client(server, Tuat);
        }
        /// <summary>
        /// The topics are combined as flags and requested right after the connect call returns.
        /// </summary>
        public void StartPUBSUB()
        {
            PubSubClient?.WSConnect();
            PubSubClient?.RequestTopic(PUBSUB.Topic.ChannelPoints | PUBSUB.Topic.ChannelSubscription);
        }
        public void StopPUBSUB()
        {
            PubSubClient?.WSDisconnect();
        }

        /// <summary>
        /// Passes false and null as the last two arguments, where the reconnect handler passes true
        /// and the original address. All four handlers are shared with replacement clients.
        /// </summary>
        public void SetUpEventSub()
        {
            EventSubClient = new EventSub.Client(TwitchEventSubServerAddr, Tuat, TwitchApi, IsLocalTest, false, null);
            EventSubClient.OnStatusUpdated += EventSubClient_OnStatusUpdated;
            EventSubClient.OnEventSubError += EventSubClient_OnEventSubError;
            EventSubClient.OnReconnectRequired += EventSubClient_OnReconnectRequired;
            EventSubClient.OnForceDisconnected += EventSubClient_OnForceDisconnected;
        }

        /// <summary>
        /// Runs when a live client reports that a reconnect is required. Every replacement gets
        /// this same handler, so a later request from the replacement starts another handover. In
        /// that case EventSubClientSub is overwritten, while EventSubClient still holds the client
        /// being replaced. OnConnected is attached only to the replacement, so only its welcome
        /// finishes the handover.
        /// </summary>
        private void EventSubClient_OnReconnectRequired(string newURL)
        {
            EventSubClientSub = new EventSub.Client(newURL, Tuat, TwitchApi, IsLocalTest, true, TwitchEventSubServerAddr);
            EventSubClientSub.OnStatusUpdated += EventSubClient_OnStatusUpdated;
            EventSubClientSub.OnEventSubError += EventSubClient_OnEventSubError;
            EventSubClientSub.OnReconnectRequired += EventSubClient_OnReconnectRequired;
            EventSubClientSub.OnForceDisconnected += EventSubClient_OnForceDisconnected;
            EventSubClientSub.OnConnected += EventSubClientSub_OnConnected;
            // The flag marks a pending replacement. It stays true until the swap promotes
            // EventSubClientSub into EventSubClient.
            isThereESSub = true;
            EventSubClientSub.WSConnect();
            // Subscribers are told after the replacement's connect has been started, so the
            // handover may not have finished yet.
            OnESReconnectRequired?.Invoke();
        }

        /// <summary>
        /// This handler is shared by both clients, and the replacement's welcome calls it too. It
        /// swaps clients only while a replacement is pending. Without a pending replacement, a
        /// forced disconnect changes nothing here.
        /// </summary>
        private void EventSubClient_OnForceDisconnected()
        {
            if (isThereESSub)
            {
                // After the swap both properties refer to the same client. EventSubClientSub is
                // not cleared, which is why the flag, not a null check, marks a pending handover.
                EventSubClient = EventSubClientSub;
                isThereESSub = false;
            }
        }

        /// <summary>
        /// This fires once per handover, because the handler unsubscribes itself first. At this
        /// point EventSubClient still refers to the old connection. Closing it swaps the clients;
        /// an old socket the server has already closed raises no forced disconnect, so the swap is
        /// made here if it is still pending.
        /// </summary>
        private void EventSubClientSub_OnConnected()
        {
            // For example, if the disconnect on the next line raises OnForceDisconnected
            // synchronously, the swap happens there and the flag drops to false. The explicit call
            // that follows then changes nothing. If no forced disconnect is raised, that explicit
            // call makes the swap.
            EventSubClientSub.OnConnected -= EventSubClientSub_OnConnected;
            EventSubClient.WSDisconnect();
            EventSubClient_OnForceDisconnected();
        }

        /// <summary>
        /// Shared by the main client and every replacement. The sender tells subscribers which
        /// client reported the status.
        /// </summary>
        private void EventSubClient_OnStatusUpdated(object sender, QuadaRiaServicesStatus e)
        {
            OnServiceStatusUpdated?.Invoke(sender, new QuadaRiaServiceNotifier() { Service = QuadaRiaServices.EventSub, Status = e });
        }
        /// <summary>
        /// Only connects. Any further setup on the EventSub connection is left to the client
        /// itself.
        /// </summary>
        public void StartEventSub()
        {
            EventSubClient?.WSConnect();
        }
        public void StopEventSub()
        {
            EventSubClient?.WSDisconnect();
        }

        public void SetUpIRCMain()
        {
            IrcClient = new IRC.Client(TwitchIRCServerAddr, Tuat);
            IrcClient.OnStatusUpdated += IrcClient_OnStatusUpdated;
            IrcClient.OnIRCError += IrcClient_OnIRCError;
        }

        private void IrcClient_OnStatusUpdated(object sender, QuadaRiaServicesStatus e)
        {
            OnServiceStatusUpdated?.Invoke(sender, new QuadaRiaServiceNotifier() { Service = QuadaRiaServices.IRCMain, Status = e });
        }

        /// <summary>
        /// The WebSocket is opened first and the IRC login follows on it. If IrcClient is null,
        /// both calls are skipped.
        /// </summary>
        public void StartIRCMain()
        {
            IrcClient?.WSConnect();
            IrcClient?.IRCConnect();
        }
        public void StopIRCMain()
        {
            IrcClient?.WSDisconnect();
        }

        /// <summary>
        /// Uses SubTuat, so set the sub account first. Unlike SetUpIRCMain, no error handler is
        /// attached, so this client's socket errors are not re-raised through OnError.
        /// </summary>
        public void SetUpIRCSub()
        {
            IrcClientSub = new IRC.Client(TwitchIRCServerAddr, SubTuat);
            IrcClientSub.OnStatusUpdated += IrcClientSub_OnStatusUpdated;
        }

        private void IrcClientSub_OnStatusUpdated(object sender, QuadaRiaServicesStatus e)
        {
            OnServiceStatusUpdated?.Invoke(sender, new QuadaRiaServiceNotifier() { Service = QuadaRiaServices.IRCSub, Status = e });
        }

        public void StartIRCSub()
        {
            IrcClientSub?.WSConnect();
            IrcClientSub?.IRCConnect();
        }
        public void StopIRCSub()
        {
            IrcClientSub?.WSDisconnect();
        }

        /// <summary>
        /// Does nothing when IrcClient is null. Exceptions raised by the send are reported as
        /// IRCError instead of being thrown to the caller.
        /// </summary>
        public void SayAtMain(string message)
        {
            try
            {
                IrcClient?.SayAtChannel(message);
            }
            catch (Exception e)
            {
                OnError?.Invoke(this, new PPEErrorArgs() { Code = PPEError.ErrorCode.IRCError, Message = e.Message, StackTrace = e.StackTrace });
            }
        }

        public void SayAtSub(string message)
        {
            try
            {
                IrcClientSub?.SayAtChannel(message);
            }
            catch (Exception e)
            {
                OnError?.Invoke(this, new PPEErrorArgs() { Code = PPEError.ErrorCode.IRCError, Message = e.Message, StackTrace = e.StackTrace });
            }
        }

        /// <summary>
        /// Keeps the auth server as sender and maps its error onto AuthServerError.
        /// </summary>
        private void TAServer_OnError(object sender, TwitchAuthServer.ErrorArgs e)
        {
            OnError?.Invoke(sender, new PPEErrorArgs() { Code = PPEError.ErrorCode.AuthServerError, Message = e.Message, StackTrace = e.StackTrace });
        }

        private void PubSubClient_OnPUBSUBError(object sender, PUBSUB.PUBSUBError e)
        {
            // Takes the stack trace from the wrapped exception while keeping the PubSub error's
            // own message.
            OnError?.Invoke(sender, new PPEErrorArgs() { Code = PPEError.ErrorCode.PUBSUBError, Message = e.Message, StackTrace = e.Exception.StackTrace });
        }

        private void EventSubClient_OnEventSubError(object sender, EventSub.ESErrorArg e)
        {
            OnError?.Invoke(sender, new PPEErrorArgs() { Code = PPEError.ErrorCode.EventSubError, Message = e.Exception.Message, StackTrace = e.Exception.StackTrace });
        }

        /// <summary>
        /// The message joins the socket error text and the exception text with a slash, for example
        /// "An error occurred/Connection closed".
        /// </summary>
        private void IrcClient_OnIRCError(object sender, WebSocketSharp.ErrorEventArgs e)
        {
            OnError?.Invoke(sender, new PPEErrorArgs() { Code = PPEError.ErrorCode.IRCError, Message = $"{e.Message}/{e.Exception.Message}", StackTrace = e.Exception.StackTrace });
        }

        /// <summary>
        /// Returns null either when TwitchApi is missing, which only writes to the console, or when
        /// the call throws, which also raises APIError.
        /// </summary>
        public async Task<TwitchAPIs.ChannelPointRewards.RewardLine> CreateChannelPointReward(TwitchAPIs.ChannelPointRewards.RewardLineForCreation reward)
        {
            if(TwitchApi == null)
            {
                Console.WriteLine("Twitch api is null");
                return null;
            }
            try
            {
                return await TwitchApi.CreateChannelPointReward(reward).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                OnError?.Invoke(this, new PPEErrorArgs() { Code = PPEError.ErrorCode.APIError, Message = e.Message, StackTrace = e.StackTrace });
                return null;
            }
        }

        public async Task<TwitchAPIs.ChannelPointRewards.RewardLine> PauseRedemptionChannelPointReward(TwitchAPIs.ChannelPointRewards.RewardLine reward)
        {
            bool pause = true;
            return await SwitchPauseStateChannelPointReward(reward, pause).ConfigureAwait(false);
        }

        public async Task<TwitchAPIs.ChannelPointRewards.RewardLine> ResumeRedemptionChannelPointReward(TwitchAPIs.ChannelPointRewards.RewardLine reward)
        {
            bool pause = false;
            return await SwitchPauseStateChannelPointReward(reward, pause).ConfigureAwait(false);
        }

        /// <summary>
        /// Copies the existing reward into an update payload and changes only the pause flag. The
        /// pause and resume helpers call this with true and false.
        /// </summary>
        public async Task<TwitchAPIs.ChannelPointRewards.RewardLine> SwitchPauseStateChannelPointReward(TwitchAPIs.ChannelPointRewards.RewardLine reward, bool pause)
        {
            var re = new TwitchAPIs.ChannelPointRewards.RewardLineForUpdate(reward);
            re.Is_paused = pause;
            return await UpdateChannelPointReward(re).ConfigureAwait(false);
        }
        public async Task<TwitchAPIs.ChannelPointRewards.RewardLine> SwitchOnChannelPointReward(TwitchAPIs.ChannelPointRewards.RewardLine reward)
        {
            bool switchTo = true;
            return await SwitchChannelPointReward(reward, switchTo).ConfigureAwait(false);
        }
        public async Task<TwitchAPIs.ChannelPointRewards.RewardLine> SwitchOffChannelPointReward(TwitchAPIs.ChannelPointRewards.RewardLine reward)
        {
            bool switchTo = false;
            return await SwitchChannelPointReward(reward, switchTo).ConfigureAwait(false);
        }
        /// <summary>
        /// Same pattern as the pause switch, but it sets the enabled flag instead. Its result
        /// follows the rules of UpdateChannelPointReward.
        /// </summary>
        public async Task<TwitchAPIs.ChannelPointRewards.RewardLine> SwitchChannelPointReward(TwitchAPIs.ChannelPointRewards.RewardLine reward, bool switchOn)
        {
            var re = new TwitchAPIs.ChannelPointRewards.RewardLineForUpdate(reward);
            re.Is_enabled = switchOn;
            return await UpdateChannelPointReward(re).ConfigureAwait(false);
        }

        /// <summary>
        /// Only the cost is changed. The other fields come from the reward passed in, so a stale
        /// copy sends stale values back.
        /// </summary>
        public async Task<TwitchAPIs.ChannelPointRewards.RewardLine> CostChangeChannelPointReward(TwitchAPIs.ChannelPointRewards.RewardLine reward, int cost)
        {
            var re = new TwitchAPIs.ChannelPointRewards.RewardLineForUpdate(reward);
            re.Cost = cost;
            return await UpdateChannelPointReward(re).ConfigureAwait(false);
        }

        /// <summary>
        /// The end point for every reward change above. It returns the updated reward, or null when
        /// the update fails or TwitchApi is missing.
        /// </summary>
        public async Task<TwitchAPIs.ChannelPointRewards.RewardLine> UpdateChannelPointReward(TwitchAPIs.ChannelPointRewards.RewardLineForUpdate reward)
        {
            if (TwitchApi == null)
            {
                Console.WriteLine("Twitch api is null");
                return null;
            }
            try
            {
                return await TwitchApi.UpdateChannelPointReward(reward).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                OnError?.Invoke(this, new PPEErrorArgs() { Code = PPEError.ErrorCode.APIError, Message = e.Message, StackTrace = e.StackTrace });
                return null;
            }
        }

        /// <summary>
        /// Nothing is returned. A failure can only be seen through OnError, or on the console when
        /// TwitchApi is null.
        /// </summary>
        public async Task DeleteChannelPointReward(TwitchAPIs.ChannelPointRewards.RewardLine reward)
        {
            if (TwitchApi == null)
            {
                Console.WriteLine("Twitch api is null");
                return;
            }
            try
            {
                await TwitchApi.DeleteChannelPointReward(reward).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                OnError?.Invoke(this, new PPEErrorArgs() { Code = PPEError.ErrorCode.APIError, Message = e.Message, StackTrace = e.StackTrace });
            }
        }

        /// <summary>
        /// Callers must tell the cases apart: null means TwitchApi is missing, while an empty list
        /// can mean either no rewards or a failed request, which also raised APIError.
        /// </summary>
        public async Task<List<TwitchAPIs.ChannelPointRewards.RewardLine>> GetRewardList(bool editableOnly)
        {
            if (TwitchApi == null)
            {
                Console.WriteLine("Twitch api is null");
                return null;
            }
            try
            {
                return await TwitchApi.GetChannelPointRewardList(editableOnly).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                OnError?.Invoke(this, new PPEErrorArgs() { Code = PPEError.ErrorCode.APIError, Message = e.Message, StackTrace = e.StackTrace });
                return new List<TwitchAPIs.ChannelPointRewards.RewardLine>();
            }
        }

        /// <summary>
        /// This and the moderation, chat and stream helpers below run the call on the thread pool
        /// and catch inside it, so they never throw. A null TwitchApi also ends up as an APIError
        /// report, and awaiting still waits for the call to finish.
        /// </summary>
        public async Task AddMod(string targetLoginID)
        {
            await Task.Run(async () =>
            {
                try { await TwitchApi.AddModLoginID(targetLoginID).ConfigureAwait(false); }
                catch (Exception e) { OnError?.Invoke(this, new PPEErrorArgs() { Code = PPEError.ErrorCode.APIError, Message = e.Message, StackTrace = e.StackTrace }); }
            }).ConfigureAwait(false);
        }

        public async Task RemoveMod(string targetLoginID)
        {
            await Task.Run(async () =>
            {
                try { await TwitchApi.RemoveModLoginID(targetLoginID).ConfigureAwait(false); }
                catch (Exception e) { OnError?.Invoke(this, new PPEErrorArgs() { Code = PPEError.ErrorCode.APIError, Message = e.Message, StackTrace = e.StackTrace }); }
            }).ConfigureAwait(false);
        }

        public async Task BanUser(string targetLoginID)
        {
            await Task.Run(async () =>
            {
                // The ban reason is fixed text, not a caller argument.
                try { await TwitchApi.BanUserLoginID(targetLoginID, "banned by ZennoFen").ConfigureAwait(false); }
                catch (Exception e) { OnError?.Invoke(this, new PPEErrorArgs() { Code = PPEError.ErrorCode.APIError, Message = e.Message, StackTrace = e.StackTrace }); }
            }).ConfigureAwait(false);
        }

        /// <summary>
        /// The duration is passed through unchanged, and the reason is fixed text.
        /// </summary>
        public async Task TimeoutUser(string targetLoginID, int duration)
        {
            await Task.Run(async () =>
            {
                try { await TwitchApi.TimeoutUserLoginID(targetLoginID, duration, "timeouted by ZennoFen").ConfigureAwait(false); }
                catch (Exception e) { OnError?.Invoke(this, new PPEErrorArgs() { Code = PPEError.ErrorCode.APIError, Message = e.Message, StackTrace = e.StackTrace }); }
            }).ConfigureAwait(false);
        }

        public async Task UnBanUser(string targetLoginID)
        {
            await Task.Run(async () =>
            {
                try { await TwitchApi.UnbanUserLoginID(targetLoginID).ConfigureAwait(false); }
                catch (Exception e) { OnError?.Invoke(this, new PPEErrorArgs() { Code = PPEError.ErrorCode.APIError, Message = e.Message, StackTrace = e.StackTrace }); }
            }).ConfigureAwait(false);
        }
        public async Task AddVip(string targetLoginID)
        {
            await Task.Run(async () =>
            {
                try { await TwitchApi.VIPUserLoginID(targetLoginID).ConfigureAwait(false); }
                catch (Exception e) { OnError?.Invoke(this, new PPEErrorArgs() { Code = PPEError.ErrorCode.APIError, Message = e.Message, StackTrace = e.StackTrace }); }
            }).ConfigureAwait(false);
        }
        public async Task RemoveVIP(string targetLoginID)
        {
            await Task.Run(async () =>
            {
                try { await TwitchApi.UnVIPUserLoginID(targetLoginID).ConfigureAwait(false); }
                catch (Exception e) { OnError?.Invoke(this, new PPEErrorArgs() { Code = PPEError.ErrorCode.APIError, Message = e.Message, StackTrace = e.StackTrace }); }
            }).ConfigureAwait(false);
        }

        public async Task Announce(string message, TwitchAPIs.Announce.Color color)
        {
            await Task.Run(async () =>
            {
                try { await TwitchApi.ChatAnnouncement(message, color).ConfigureAwait(false); }
                catch (Exception e) { OnError?.Invoke(this, new PPEErrorArgs() { Code = PPEError.ErrorCode.APIError, Message = e.Message, StackTrace = e.StackTrace }); }
            }).ConfigureAwait(false);
        }

        public async Task Wisper(string targetLoginID, string message)
        {
            await Task.Run(async () =>
            {
                try { await TwitchApi.ChatWisper(targetLoginID, message).ConfigureAwait(false); }
                catch (Exception e) { OnError?.Invoke(this, new PPEErrorArgs() { Code = PPEError.ErrorCode.APIError, Message = e.Message, StackTrace = e.StackTrace }); }
            }).ConfigureAwait(false);
        }

        public async Task ShoutOut(string targetLoginID)
        {
            await Task.Run(async () =>
            {
                try { await TwitchApi.ShoutOut(targetLoginID).ConfigureAwait(false); }
                catch (Exception e) { OnError?.Invoke(this, new PPEErrorArgs() { Code = PPEError.ErrorCode.APIError, Message = e.Message, StackTrace = e.StackTrace }); }
            }).ConfigureAwait(false);
        }

        /// <summary>
        /// The length is passed through unchanged.
        /// </summary>
        public async Task StartAd(int lenOfTime)
        {
            await Task.Run(async () =>
            {
                try { await TwitchApi.StartAd(lenOfTime).ConfigureAwait(false); }
                catch (Exception e) { OnError?.Invoke(this, new PPEErrorArgs() { Code = PPEError.ErrorCode.APIError, Message = e.Message, StackTrace = e.StackTrace }); }
            }).ConfigureAwait(false);
        }

        public async Task CreateMarker(string description)
        {
            await Task.Run(async () =>
            {
                try { await TwitchApi.CreateMarker(description).ConfigureAwait(false); }
                catch (Exception e) { OnError?.Invoke(this, new PPEErrorArgs() { Code = PPEError.ErrorCode.APIError, Message = e.Message, StackTrace = e.StackTrace }); }
            }).ConfigureAwait(false);
        }

        /// <summary>
        /// The clip helpers have no try/catch, so API exceptions and a null TwitchApi reach the
        /// caller directly.
        /// </summary>
        public async Task<TwitchAPIs.Clips.Data> GetClip(string targetLoginID)
        {
            return await TwitchApi.GetSingleClipByLoginId(targetLoginID).ConfigureAwait(false);
        }
        public async Task<List<TwitchAPIs.Clips.Data>> GetRandomClipTop10(string targetLoginID)
        {
            // Asks for 10 clips. The final false separates these from the featured-clip variants
            // below, which pass true.
            return await TwitchApi.GetClipsByLoginIdWithDate(targetLoginID, 10, null, default, false).ConfigureAwait(false);
        }
        public async Task<TwitchAPIs.Clips.Data> GetNewestClip(string targetLoginID, int days)
        {
            // The days count is passed straight through. The final flag is false here and true in
            // GetNewestFeaturedClip.
            return await TwitchApi.GetClipByLoginIdNewest(targetLoginID, null, default, days, false).ConfigureAwait(false);
        }
        public async Task<TwitchAPIs.Clips.Data> GetClipWithinDays(string targetLoginID, int days)
        {
            // Turns the day count into a span ending at the local current time. For example, days
            // = 7 gives a 7.00:00:00 span counted back from DateTime.Now.
            TimeSpan ts = new TimeSpan(days, 0, 0, 0);
            return await TwitchApi.GetClipByLoginIdWithDate(targetLoginID, null, default, DateTime.Now, ts).ConfigureAwait(false);
        }


        public async Task<TwitchAPIs.Clips.Data> GetFeaturedClip(string targetLoginID)
        {
            // Unlike the other clip helpers, this await has no ConfigureAwait(false), so the rest
            // of the call resumes on the captured context.
            return await TwitchApi.GetSingleFeaturedClipByLoginId(targetLoginID);
        }
        public async Task<List<TwitchAPIs.Clips.Data>> GetRandomFeaturedClipTop10(string targetLoginID)
        {
            return await TwitchApi.GetClipsByLoginIdWithDate(targetLoginID, 10, null, default, true).ConfigureAwait(false);
        }
        public async Task<TwitchAPIs.Clips.Data> GetNewestFeaturedClip(string targetLoginID, int days)
        {
            return await TwitchApi.GetClipByLoginIdNewest(targetLoginID, null, default, days, true).ConfigureAwait(false);
        }


        public async Task<string> GetClipRawURL(string officialcid, string slug)
        {
            // The wrapper takes the slug first, so the two arguments are passed in the opposite
            // order to this method's parameters.
            return await TwitchApi.GetClipRawURL(slug, officialcid).ConfigureAwait(false);
        }
        public async Task<TwitchAPIs.SearchCategory.CategoryList> GetCategoryList(string title, int num)
        {
            return await TwitchApi.SearchCategories(title, num).ConfigureAwait(false);
        }
        /// <summary>
        /// The three overloads send different payload types, so only the fields given are put into
        /// the request. None of them catch exceptions.
        /// </summary>
        public async Task UpdateStreamInfo(string title)
        {
            await TwitchApi.ModifyStreamInfo(new TwitchAPIs.ChannelInformation.ChannelInformationModifyStreamTitle()
            {
                Title = title,
            }).ConfigureAwait(false);
        }
        public async Task UpdateStreamInfo(string title, string cateID)
        {
            await TwitchApi.ModifyStreamInfo(new TwitchAPIs.ChannelInformation.ChannelInformationModifyGameIDandStreamTitle()
            {
                GameId = cateID,
                Title = title,
            }).ConfigureAwait(false);
        }
        public async Task UpdateStreamInfoCategory(string cateID)
        {
            await TwitchApi.ModifyStreamInfo(new TwitchAPIs.ChannelInformation.ChannelInformationModifyGameId()
            {
                GameId = cateID,
            }).ConfigureAwait(false);
        }

        /// <summary>
        /// Updates a single known redemption. Failures are reported as APIError and never thrown.
        /// </summary>
        public async Task UpdateRedemptionStatus(string rewardID, string redemptionID, StatusList status)
        {
            try
            {
                await TwitchApi.UpdateRedemptionStatus(rewardID, redemptionID, status).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                OnError?.Invoke(this, new PPEErrorArgs() { Code = PPEError.ErrorCode.APIError, Message = e.Message, StackTrace = e.StackTrace });
                return;
            }
        }

        public async Task UpdateRedemptionStatusAll(string rewardID, StatusList status)
        {
            try
            {
                // Fetches the reward's unfulfilled redemptions, then hands the whole list to one
                // update call, so every redemption in it gets the same status.
                var req = await TwitchApi.GetUnfulfilledRedemptionList(rewardID).ConfigureAwait(false);
                await TwitchApi.UpdateRedemptionStatusSingleReward(req, status).ConfigureAwait(true);
            }
            catch (Exception e)
            {
                OnError?.Invoke(this, new PPEErrorArgs() { Code = PPEError.ErrorCode.APIError, Message = e.Message, StackTrace = e.StackTrace });
                return;
            }
        }

        public async Task UpdateRedemptionStatusByUserLoginId(string rewardID, string userLoginID, StatusList status)
        {
            try
            {
                // Requests the user's unfulfilled redemptions with a limit argument of 1, and only
                // the first entry is updated.
                var req = await TwitchApi.GetUnfulfilledRedemptionListByUserLogin(rewardID, userLoginID, 1).ConfigureAwait(false);
                // When the user has no open redemption, the method returns without raising an
                // error.
                if(req.Count == 0)
                {
                    return;
                }
                await TwitchApi.UpdateRedemptionStatus(rewardID, req[0].Id, status).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                OnError?.Invoke(this, new PPEErrorArgs() { Code = PPEError.ErrorCode.APIError, Message = e.Message, StackTrace = e.StackTrace });
                return;
            }
        }

        /// <summary>
        /// Not null-checked, so SetUpIRCMain must be called first.
        /// </summary>
        public void IRCResetChattedUserList()
        {
            IrcClient.ResetChattedUserList();
        }

        public async Task<TwitchAPIs.GlobalEmotes.GlobalEmotes> GetGlobalEmotes()
        {
            return await TwitchApi.GetGlobalEmotes().ConfigureAwait(false);
        }

        /// <summary>
        /// Each URL comes from the response-wide template combined with the emote's own data. A
        /// null response or an empty Data list gives an empty list, and so does a failure, which
        /// also raises APIError.
        /// </summary>
        public async Task<List<string>> GetGlobalEmoteURLs()
        {
            try
            {
                var lines = await GetGlobalEmotes().ConfigureAwait(false);
                List<string> urls = new List<string>();
                if (lines != null && lines.Data.Count > 0)
                {
                    var template = lines.Template;
                    foreach (var line in lines.Data)
                    {
                        urls.Add(line.GetImageUrl(template));
                    }
                }
                return urls;
            }
            catch (Exception e)
            {
                OnError?.Invoke(this, new PPEErrorArgs() { Code = PPEError.ErrorCode.APIError, Message = e.Message, StackTrace = e.StackTrace });
            }
            return new List<string>();
        }

        public async Task<TwitchAPIs.ChannelEmotes.ChannelEmotes> GetChannelEmotes(string loginId)
        {
            return await TwitchApi.GetChannelEmotesByLoginID(loginId).ConfigureAwait(false);
        }

        /// <summary>
        /// Same construction as GetGlobalEmoteURLs, but for the given channel's emotes.
        /// </summary>
        public async Task<List<string>> GetChannelEmoteURLs(string loginId)
        {
            try
            {
                var lines = await GetChannelEmotes(loginId).ConfigureAwait(false);
                List<string> urls = new List<string>();
                if (lines != null && lines.Data.Count > 0)
                {
                    var template = lines.Template;
                    foreach (var line in lines.Data)
                    {
                        urls.Add(line.GetImageUrl(template));
                    }
                }
                return urls;
            }
            catch (Exception e)
            {
                OnError?.Invoke(this, new PPEErrorArgs() { Code = PPEError.ErrorCode.APIError, Message = e.Message, StackTrace = e.StackTrace });
            }
            return new List<string>();
        }

        /// <summary>
        /// Builds one settings payload from the keys to turn on and the keys to turn off. Its
        /// construction is inside the try, so errors raised there are reported too.
        /// </summary>
        public async Task SetChatSettings(TwitchAPIs.ChatSettings.Format.Keys keyon, TwitchAPIs.ChatSettings.Format.Keys keyoff)
        {
            try
            {
                TwitchAPIs.ChatSettings.Format format = new TwitchAPIs.ChatSettings.Format(keyon, keyoff);
                await TwitchApi.UpdateChatSettings(format).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                OnError?.Invoke(this, new PPEErrorArgs() { Code = PPEError.ErrorCode.APIError, Message = e.Message, StackTrace = e.StackTrace });
            }
        }
    }
}
