namespace TE3BaseLibraries.Enums.Trigger
{
    /// <summary>
    /// The event a trigger reacts to, in the order of the event menu. The easy settings pages name
    /// some of them differently: those names are aliases, so what they install is found by the
    /// event editor and fires on the event.
    /// </summary>
    public enum Type
    {
        /// <summary>A chat message (keywords matched as regex).</summary>
        TriggerChatMessage,
        ChatText = TriggerChatMessage,
        private_bit_with_chat_message = TriggerChatMessage,
        /// <summary>A chat command such as !so.</summary>
        ChatCommand,
        private_bit_with_chat_command = ChatCommand,
        ChatJoin,
        ChatPart,
        /// <summary>A viewer's first chat in this session.</summary>
        ChatFirstInThisSession,
        FirstChat = ChatFirstInThisSession,
        ChatFirstOnThisChannel,
        ET_WatchStreak,
        /// <summary>A channel point reward redeemed (the trigger's RewardID picks the reward).</summary>
        TriggerChannelPointReward,
        ET_ChannelPoints = TriggerChannelPointReward,
        ET_CustomPowerUp,
        ET_Raid,
        RAID = ET_Raid,
        ET_Cheer,
        ET_BitsCombo,
        ET_Ban,
        ET_Timeout,
        ET_Subscribe,
        ET_ReSubscribe,
        ET_SubscriptionGift,
        ET_ReSubscriptionGift,
        ET_AnonymousSubscriptionGift,
        ET_AnonymousReSubscriptionGift,
        ET_GiftSend,
        ET_Timer,
        ET_unboundTrigger,
        ET_HighlightedMessage,
        ET_GigantifiedEmoteMessage,
        ET_AnimatedMessageSimmer,
        ET_AnimatedMessageRainbowEclipse,
        ET_CosmicAbyss,
        ET_Follow,
        ET_ShoutoutReceived,
        ET_AdStart,
        ET_Celebration,
        ET_SubModeMessage,
        ET_RandomEmoteUnlock,
        ET_ChosenEmoteUnlock,
        ET_ModifiedEmoteUnlock,
        ET_PollStart,
        ET_PollProgress,
        ET_PollEnd,
        ET_PredictionStart,
        ET_PredictionProgress,
        ET_PredictionLock,
        ET_PredictionEnd,
        /// <summary>Hype train begins (overlay query mode=b).</summary>
        ET_HypeStart,
        HypeTrain = ET_HypeStart,
        /// <summary>Hype train progresses (overlay query mode=p).</summary>
        ET_HypeProgress,
        HypeTrain_End = ET_HypeProgress,
        /// <summary>Hype train ends (overlay query mode=e).</summary>
        ET_HypeEnd,
        HypeTrain_Expired = ET_HypeEnd,
        HypeTrainGoalStart,
        HypeTrainGoalProgress,
        HypeTrainGoalEnd,
        StreamOnline,
        StreamOffline,
    }
}
