using System.Threading.Tasks;
using TE3BaseLibraries.Enums;
using TE3BaseLibraries.Enums.Root;
using ZennoFen;
using ZennoFen.EventSub;
using ZennoFen.IRC;
using Type = TE3BaseLibraries.Enums.Trigger.Type;

namespace TE3BaseLibraries.Butler
{
    public partial class Butler
    {
        /// <summary>
        /// Main integration: EventSub and PubSub of the main account; main chat: its IRC; sub
        /// integration: the sub account's IRC (it only speaks, so its lines raise no events).
        /// A running client is stopped and replaced, so booting again picks up a new token.
        /// </summary>
        private void BootTwitch(Service service)
        {
            switch (service)
            {
                case Service.TwitchMainIntegration:
                    tanuki.StopEventSub();
                    tanuki.SetUpEventSub();
                    HookEventSub(tanuki.EventSubClient);
                    tanuki.StartEventSub();
                    BootTwitch(Service.TwitchPubSubMain);
                    break;
                case Service.TwitchMainChat:
                    tanuki.StopIRCMain();
                    tanuki.SetUpIRCMain();
                    HookIrc(tanuki.IrcClient);
                    tanuki.StartIRCMain();
                    break;
                case Service.TwitchSubIntegration:
                    tanuki.StopIRCSub();
                    tanuki.SetUpIRCSub();
                    tanuki.StartIRCSub();
                    break;
                case Service.TwitchPubSubMain:
                    tanuki.StopPUBSUB();
                    tanuki.SetUpPUBSUB();
                    tanuki.StartPUBSUB();
                    break;
            }
        }

        /// <summary>
        /// Halting the main integration stops the main account's EventSub and chat; PubSub is
        /// halted on its own.
        /// </summary>
        private void HaltTwitch(Service service)
        {
            switch (service)
            {
                case Service.TwitchMainIntegration:
                    tanuki.StopEventSub();
                    tanuki.StopIRCMain();
                    break;
                case Service.TwitchMainChat:
                    tanuki.StopIRCMain();
                    break;
                case Service.TwitchSubIntegration:
                    tanuki.StopIRCSub();
                    break;
                case Service.TwitchPubSubMain:
                    tanuki.StopPUBSUB();
                    break;
            }
        }

        private void Tanuki_OnError(object sender, PPEErrorArgs e)
        {
            OnOCError?.Invoke(this, new OCErrorArg { Code = OCErrorCode.SystemOperation, Message = e.Code + ": " + e.Message, StackTrace = e.StackTrace });
        }

        /// <summary>
        /// ZennoFen's services are reported under the names of the health rows. A client that a
        /// reboot replaced may still report its close; only the current clients count.
        /// </summary>
        private void Tanuki_OnServiceStatusUpdated(object sender, QuadaRiaServiceNotifier e)
        {
            if (sender != tanuki.IrcClient && sender != tanuki.IrcClientSub && sender != tanuki.EventSubClient
                && sender != tanuki.EventSubClientSub && sender != tanuki.PubSubClient) return;
            Service service = e.Service == QuadaRiaServices.IRCMain ? Service.MainAccount
                : e.Service == QuadaRiaServices.IRCSub ? Service.SubAccount
                : e.Service == QuadaRiaServices.EventSub ? Service.EventSub : Service.TwitchPubSubMain;
            Status status = e.Status == QuadaRiaServicesStatus.Online ? Status.Excuting
                : e.Status == QuadaRiaServicesStatus.Offline ? Status.Excuted
                : e.Status == QuadaRiaServicesStatus.Error ? Status.Error : Status.NotAuthenticated;
            ServiceStatus(service, status);
        }

        private void ServiceStatus(Service service, Status status)
        {
            OnServiceStatusUpdated?.Invoke(this, new ServiceNotifier { Service = service, Status = status });
        }

        /// <summary>
        /// The EventSub client opened for a reconnect carries the events from now on.
        /// </summary>
        private void Tanuki_OnESReconnectRequired()
        {
            HookEventSub(tanuki.EventSubClientSub);
        }

        /// <summary>
        /// One line for the chat log, then the event to the triggers. The triggers run on the
        /// thread pool, so chat and EventSub keep reading while operations run.
        /// </summary>
        private void Raise(Type type, TwitchEventValues values, string message, string option)
        {
            OnChatLogUpdate?.Invoke(this, new ChatLogNotifier { TriggerType = type, UserName = values.UserName, Message = message, Option = option });
            Task.Run(() => DispatchTwitchEvent(type, values));
        }

        /// <summary>
        /// Values of an IRC line: the sender (JOIN and PART carry only the login) and the text.
        /// </summary>
        private static TwitchEventValues IrcValues(EventArgData e, string number = null)
        {
            return new TwitchEventValues
            {
                UserId = e.InternalID, UserLogin = e.UserID, UserName = string.IsNullOrEmpty(e.UserName) ? e.UserID : e.UserName,
                Message = e.Message ?? e.SearchParams(1), Number = number, Tags = e.Tags
            };
        }

        /// <summary>
        /// Values of a gifted sub: the recipient, from the msg-param tags.
        /// </summary>
        private static TwitchEventValues RecipientValues(EventArgData e)
        {
            return new TwitchEventValues
            {
                UserId = e.SearchTags("msg-param-recipient-id"), UserLogin = e.SearchTags("msg-param-recipient-user-name"),
                UserName = e.SearchTags("msg-param-recipient-display-name"), Message = e.SearchParams(1), Number = e.SearchTags("msg-param-months"), Tags = e.Tags
            };
        }

        private static TwitchEventValues EventSubValues(ESEventArg e, string number = null)
        {
            return new TwitchEventValues
            {
                UserId = e.UserId, UserLogin = e.UserLogin, UserName = e.UserName, Message = e.Message ?? e.Input ?? e.Title,
                Number = number ?? e.Number, RewardId = e.Id, Level = e.Level
            };
        }

        /// <summary>
        /// Chat, moderation, raids, cheers and the subscription family come from IRC.
        /// </summary>
        private void HookIrc(ZennoFen.IRC.Client c)
        {
            c.OnFirstChatInThisSession += (s, e) => Raise(Type.ChatFirstInThisSession, IrcValues(e), e.Message, null);
            c.OnFirstChatOnThisChannel += (s, e) => Raise(Type.ChatFirstOnThisChannel, IrcValues(e), e.Message, null);
            c.OnChatRecieve += (s, e) => { RecordChatUser(IrcValues(e)); Raise(Type.ChatText, IrcValues(e), e.Message, null); };
            c.OnChatCommandRecieve += (s, e) => { RecordChatUser(IrcValues(e)); Raise(Type.ChatCommand, IrcValues(e), e.Message, e.OptionalMessage); };
            c.OnHighlightedMessage += (s, e) => { RecordChatUser(IrcValues(e)); Raise(Type.ET_HighlightedMessage, IrcValues(e), e.Message, null); };
            c.OnGigantifiedEmoteMessage += (s, e) => Raise(Type.ET_GigantifiedEmoteMessage, IrcValues(e), e.Message, null);
            c.OnAnimatedMessageSimmer += (s, e) => Raise(Type.ET_AnimatedMessageSimmer, IrcValues(e), e.Message, null);
            c.OnAnimatedMessageRainbowEclipse += (s, e) => Raise(Type.ET_AnimatedMessageRainbowEclipse, IrcValues(e), e.Message, null);
            c.OnAnimatedMessageCosmicAbyss += (s, e) => Raise(Type.ET_CosmicAbyss, IrcValues(e), e.Message, null);
            c.OnIRCUserJoin += (s, e) => Raise(Type.ChatJoin, IrcValues(e), null, null);
            c.OnIRCUserPart += (s, e) => Raise(Type.ChatPart, IrcValues(e), null, null);
            // CLEARCHAT names the target login in its text; a timeout carries its seconds.
            c.OnIRCUserBanned += (s, e) => Raise(Type.ET_Ban, new TwitchEventValues { UserId = e.SearchTags("target-user-id"), UserLogin = e.SearchParams(1), UserName = e.SearchParams(1), Tags = e.Tags }, null, null);
            c.OnIRCUserTimeouted += (s, e) => Raise(Type.ET_Timeout, new TwitchEventValues { UserId = e.SearchTags("target-user-id"), UserLogin = e.SearchParams(1), UserName = e.SearchParams(1), Number = e.SearchTags("ban-duration"), Tags = e.Tags }, null, e.SearchTags("ban-duration"));
            c.OnTwitchRaidRecieve += (s, e) =>
            {
                TwitchEventValues v = IrcValues(e, e.SearchTags("msg-param-viewerCount"));
                Record(Raids, v, v.Number + " viewer(s)");
                Raise(Type.ET_Raid, v, null, v.Number);
            };
            c.OnTwitchCheerRecieve += (s, e) =>
            {
                TwitchEventValues v = IrcValues(e, e.SearchTags("bits"));
                Record(Cheers, v, v.Number + " bit(s)");
                Raise(Type.ET_Cheer, v, e.Message, v.Number);
            };
            c.OnTwitchWatchStreak += (s, e) => Raise(Type.ET_WatchStreak, IrcValues(e, e.SearchTags("msg-param-value")), e.Message, e.SearchTags("msg-param-value"));
            c.OnTwitchSubRecieve += (s, e) => Subscription(Type.ET_Subscribe, IrcValues(e, e.SearchTags("msg-param-cumulative-months")), e);
            c.OnTwitchPrimePaidUpgradeRecieve += (s, e) => Subscription(Type.ET_Subscribe, IrcValues(e, e.SearchTags("msg-param-cumulative-months")), e);
            c.OnTwitchReSubRecieve += (s, e) => Subscription(Type.ET_ReSubscribe, IrcValues(e, e.SearchTags("msg-param-cumulative-months")), e);
            c.OnTwitchSubGiftRecieve += (s, e) => Subscription(Type.ET_SubscriptionGift, RecipientValues(e), e);
            c.OnTwitchAnonSubGiftRecieve += (s, e) => Subscription(Type.ET_AnonymousSubscriptionGift, RecipientValues(e), e);
            c.OnTwitchSubMysteryGiftRecieve += (s, e) => Subscription(Type.ET_GiftSend, IrcValues(e, e.SearchTags("msg-param-mass-gift-count")), e);
            c.OnTwitchAnonSubMysteryGiftRecieve += (s, e) => Subscription(Type.ET_GiftSend, IrcValues(e, e.SearchTags("msg-param-mass-gift-count")), e);
            // Continuing a gifted sub: the option names the gifter.
            c.OnTwitchSubGiftContinueRecieve += (s, e) => Subscription(Type.ET_ReSubscriptionGift, IrcValues(e), e, e.SearchTags("msg-param-sender-name"));
            c.OnTwitchAnonGiftPaidUpgradeRecieve += (s, e) => Subscription(Type.ET_AnonymousReSubscriptionGift, IrcValues(e), e);
        }

        /// <summary>
        /// The chat log shows the tier (msg-param-sub-plan: 1000, 2000, 3000 or Prime) and the
        /// months or gift count.
        /// </summary>
        private void Subscription(Type type, TwitchEventValues v, EventArgData e, string option = null)
        {
            string tier = e.SearchTags("msg-param-sub-plan");
            Record(Subscriptions, v, type.ToString().Substring(3) + " " + tier + " (" + (option ?? v.Number) + ")");
            Raise(type, v, tier, option ?? v.Number);
        }

        /// <summary>
        /// Follows, shout-outs, ads, channel points, polls, predictions, hype trains, goals and
        /// the stream's state come from EventSub. Its subscription notifications are left to IRC,
        /// which tells gifts, anonymous gifts and continued gifts apart, so no sub fires twice.
        /// </summary>
        private void HookEventSub(ZennoFen.EventSub.Client c)
        {
            c.OnNewFollower += e => { Record(Follows, EventSubValues(e), null); Raise(Type.ET_Follow, EventSubValues(e), null, null); };
            c.OnShoutOutReceived += e => Raise(Type.ET_ShoutoutReceived, EventSubValues(e), null, e.Number);
            c.OnAdBreak += e => Raise(Type.ET_AdStart, EventSubValues(e), null, e.Number);
            c.OnChannelPointRedemption += e => { Record(Redemptions, EventSubValues(e), e.Title); Raise(Type.ET_ChannelPoints, EventSubValues(e), e.Title, e.Input); };
            c.OnCelebration += e => Raise(Type.ET_Celebration, EventSubValues(e), null, null);
            c.OnSubModeMessage += e => Raise(Type.ET_SubModeMessage, EventSubValues(e), e.Message, null);
            c.OnRandomEmoteUnlock += e => Raise(Type.ET_RandomEmoteUnlock, EventSubValues(e), null, null);
            c.OnChosenEmoteUnlock += e => Raise(Type.ET_ChosenEmoteUnlock, EventSubValues(e), null, null);
            c.OnModifiedEmoteUnlock += e => Raise(Type.ET_ModifiedEmoteUnlock, EventSubValues(e), null, null);
            c.OnPollBegin += e => Raise(Type.ET_PollStart, EventSubValues(e), e.Title, null);
            c.OnPollProgress += e => Raise(Type.ET_PollProgress, EventSubValues(e), e.Title, null);
            c.OnPollEnd += e => Raise(Type.ET_PollEnd, EventSubValues(e), e.Title, e.Message);
            c.OnPredictionBegin += e => Raise(Type.ET_PredictionStart, EventSubValues(e), e.Title, null);
            c.OnPredictionProgress += e => Raise(Type.ET_PredictionProgress, EventSubValues(e), e.Title, null);
            c.OnPredictionLock += e => Raise(Type.ET_PredictionLock, EventSubValues(e), e.Title, null);
            c.OnPredictionEnd += e => Raise(Type.ET_PredictionEnd, EventSubValues(e), e.Title, e.Message);
            c.OnHypeBegin += e => Raise(Type.ET_HypeStart, EventSubValues(e, e.Level.ToString()), null, e.Level.ToString());
            c.OnHypeProgress += e => Raise(Type.ET_HypeProgress, EventSubValues(e, e.Level.ToString()), null, e.Level.ToString());
            c.OnHypeEnd += e => Raise(Type.ET_HypeEnd, EventSubValues(e, e.Level.ToString()), null, e.Level.ToString());
            c.OnGoalBegin += e => Raise(Type.HypeTrainGoalStart, EventSubValues(e, e.GoalCurrent.ToString()), e.GoalCurrent + "/" + e.GoalTarget, null);
            c.OnGoalProgress += e => Raise(Type.HypeTrainGoalProgress, EventSubValues(e, e.GoalCurrent.ToString()), e.GoalCurrent + "/" + e.GoalTarget, null);
            c.OnGoalEnd += e => Raise(Type.HypeTrainGoalEnd, EventSubValues(e, e.GoalCurrent.ToString()), e.GoalCurrent + "/" + e.GoalTarget, null);
            c.OnStreamOnline += e => Raise(Type.StreamOnline, EventSubValues(e), null, null);
            c.OnStreamOffline += e => Raise(Type.StreamOffline, EventSubValues(e), null, null);
        }
    }
}
