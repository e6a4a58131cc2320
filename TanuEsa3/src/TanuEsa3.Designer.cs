namespace TanuEsa3
{
    /// <summary>
    /// TanuEsa3のデザイナクラス
    /// </summary>
    public partial class TanuEsa3
    {
        private System.Windows.Forms.StatusStrip TanuStatusBarContainer;
        private System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabelMainAccount;
        private System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabelSubAccount;
        private System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabelGeneralMessage;
        private System.Windows.Forms.MenuStrip TanuMenuBarContainer;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuSettingsContainer;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemGeneralSettings;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemEasySettings;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemEZDoorBell;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemEZRaidShoutout;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemEZCP;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemEZChatMessage;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemEZHypeTrainNotifier;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemEZCommentViewer;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemEZNumBranch;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemEventSettings;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemEditDefaultSettings;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemESChat;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemChatText;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemChatCommand;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemChatJoin;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemChatPart;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemFirstChat;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemFirstChatInThisSession;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemFirstChatOnThisChannel;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemWatchStreak;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemHighlightedMessage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemGigantifiedEmoteMessage;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemAnimatedMessage;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemAnimatedMessageSimmer;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemAnimatedMessageRainbowEclipse;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemCosmicAbyss;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemESChannelPointRewards;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemAutomaticChannelPoint;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemCelebration;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemSubModeMessage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemRandomEmoteUnlock;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemChosenEmoteUnlock;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemModifiedEmoteUnlock;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemCustomPowerUp;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemESRaid;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemESCheer;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemESBitsCombo;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemESBan;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemESTimeout;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemESSubscribe;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemSubscribe;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemReSub;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemSubGift;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemReSubGift;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemAnonSubGift;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemAnonReSubGift;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemGiftSend;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemESTimer;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemFollow;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemShoutOutReceived;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemAdStart;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemPoll;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemPollStart;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemPollProgress;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemPollEnd;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemPrediction;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemPredictionStart;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemPredictionProgress;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemPredictionLock;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemPredictionEnd;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemHypeTrain;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemHypeStart;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemHypeProgress;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemHypeEnd;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemGoal;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemGoalStart;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemGoalProgress;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemGoalEnd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemStream;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemStreamOnline;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemStreamOffline;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemUnboundTrigger;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemTwitchAuth;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemAuthMainAccount;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemAuthSubAccount;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemNickNameSettings;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemCustomUserGroup;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemRestoreFromBackup;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemSendTestOperations;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemServiceContainer;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemTanuEsa3WebSocket;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemTE3WSStart;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemTE3WSStop;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemOBSWebSocket5;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemOBSWS5Start;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemOBSWS5Stop;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemOBSWS5GetSceneList;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemStreamLabsDesktop;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemSLOBSGetSceneList;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemVTubeStudio;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemVTSWSStart;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemVTSWSStop;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemVTSGetModelList;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemTwitchAccountMain;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemTwitchAccountMainStart;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemTwitchAccountMainStop;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemTwitchGetChannelPointList;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemReceiveTestMessage;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemReceiveTestEventSub;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemForceReconnectEventSub;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemTwitchAccountSub;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemTwitchSubAccountStart;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemTwitchSubAccountStop;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemInformationContainer;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemAppInfo;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemOpenTanuEsaFolder;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemTutorial;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemGeneralTutorial;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemHowToAddOperation;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemHowToEditPosition;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemHowToMakeGachaAutomatically;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemCapableVariables;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemChannelActivities;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemSaveActivities;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemSaveAllActivities;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemSaveChatUsers;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemSaveChannelPointRedemption;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemSaveSubscriptions;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemSaveCheers;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemSaveRaids;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemSaveFollow;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemChannelActivitiesReset;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemClearChattedUser;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemBrowserExtention;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemCustomDockURL;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemCustomDockURLCopyURL;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemCustomDockURLShowQRCode;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemCustomDockWithOBSConnection;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemWithOBSConnectionCopyURL;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemWithOBSConnectionShowQRCode;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemOpenDiscordServer;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelParent;
        private System.Windows.Forms.TabControl TabControlLogs;
        private System.Windows.Forms.TabPage TabPageSystemMessage;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelSystemLogMainTable;
        private System.Windows.Forms.TextBox TextBoxSystemLog;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelSystemLogBottomTable;
        private System.Windows.Forms.Button ButtonOpenSystemLogFolder;
        private System.Windows.Forms.Button ButtonClearSystemLog;
        private System.Windows.Forms.TabPage TabPageChatLog;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelChatLogMainTable;
        private System.Windows.Forms.TextBox TextBoxChatLog;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelChatLogBottomTable;
        private System.Windows.Forms.Button ButtonSaveChatLog;
        private System.Windows.Forms.Button ButtonClearChatLog;
        private System.Windows.Forms.TabPage TabPageRegisteredButtons;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutPanelRegisteredButtons;
        private System.Windows.Forms.TabPage TabPageCPAvailability;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelCPAvailabilities;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutPanelCPAvailabiles;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelCPButtonList;
        private System.Windows.Forms.Button ButtonAllCPOff;
        private System.Windows.Forms.Button ButtonAllCPOn;
        private System.Windows.Forms.Button ButtonCPCreate;
        private System.Windows.Forms.Button ButtonReloadManagableCPList;
        private System.Windows.Forms.Button ButtonAllCPPause;
        private System.Windows.Forms.Button ButtonAllCPResume;
        private System.Windows.Forms.Label LabelCPManagementDescription;
        private System.Windows.Forms.TabPage TabPageTanuNotifier;
        private System.Windows.Forms.TextBox TextBoxTanuNotifier;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelMainLeft;
        private System.Windows.Forms.Label LabelLeftFrameTitle;
        private System.Windows.Forms.ListBox ListBoxServicesHealth;

        /// <summary>
        /// デザイナのサポートに必要なメソッドです。
        /// コードエディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(TanuEsa3));
            TanuStatusBarContainer = new System.Windows.Forms.StatusStrip();
            ToolStripStatusLabelMainAccount = new System.Windows.Forms.ToolStripStatusLabel();
            ToolStripStatusLabelSubAccount = new System.Windows.Forms.ToolStripStatusLabel();
            ToolStripStatusLabelGeneralMessage = new System.Windows.Forms.ToolStripStatusLabel();
            TanuMenuBarContainer = new System.Windows.Forms.MenuStrip();
            ToolStripMenuSettingsContainer = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemGeneralSettings = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemEasySettings = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemEZDoorBell = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemEZRaidShoutout = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemEZCP = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemEZChatMessage = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemEZHypeTrainNotifier = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemEZCommentViewer = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemEZNumBranch = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemEventSettings = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemEditDefaultSettings = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            ToolStripMenuItemESChat = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemChatText = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemChatCommand = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemChatJoin = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemChatPart = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemFirstChat = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemFirstChatInThisSession = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemFirstChatOnThisChannel = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemWatchStreak = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemHighlightedMessage = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            ToolStripMenuItemGigantifiedEmoteMessage = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemAnimatedMessage = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemAnimatedMessageSimmer = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemAnimatedMessageRainbowEclipse = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemCosmicAbyss = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemESChannelPointRewards = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemAutomaticChannelPoint = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemCelebration = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            ToolStripMenuItemSubModeMessage = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            ToolStripMenuItemRandomEmoteUnlock = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemChosenEmoteUnlock = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemModifiedEmoteUnlock = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemCustomPowerUp = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemESRaid = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemESCheer = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemESBitsCombo = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemESBan = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemESTimeout = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemESSubscribe = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemSubscribe = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemReSub = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemSubGift = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemReSubGift = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemAnonSubGift = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemAnonReSubGift = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemGiftSend = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemESTimer = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemFollow = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemShoutOutReceived = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemAdStart = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemPoll = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemPollStart = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemPollProgress = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemPollEnd = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemPrediction = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemPredictionStart = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemPredictionProgress = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemPredictionLock = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemPredictionEnd = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemHypeTrain = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemHypeStart = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemHypeProgress = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemHypeEnd = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemGoal = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemGoalStart = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemGoalProgress = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemGoalEnd = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            ToolStripMenuItemStream = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemStreamOnline = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemStreamOffline = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            ToolStripMenuItemUnboundTrigger = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            ToolStripMenuItemTwitchAuth = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemAuthMainAccount = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemAuthSubAccount = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            ToolStripMenuItemNickNameSettings = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemCustomUserGroup = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            ToolStripMenuItemRestoreFromBackup = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            ToolStripMenuItemSendTestOperations = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemServiceContainer = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemTanuEsa3WebSocket = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemTE3WSStart = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemTE3WSStop = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemOBSWebSocket5 = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemOBSWS5Start = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemOBSWS5Stop = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemOBSWS5GetSceneList = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemStreamLabsDesktop = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemSLOBSGetSceneList = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemVTubeStudio = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemVTSWSStart = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemVTSWSStop = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemVTSGetModelList = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemTwitchAccountMain = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemTwitchAccountMainStart = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemTwitchAccountMainStop = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemTwitchGetChannelPointList = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemReceiveTestMessage = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemReceiveTestEventSub = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemForceReconnectEventSub = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemTwitchAccountSub = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemTwitchSubAccountStart = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemTwitchSubAccountStop = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemInformationContainer = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemAppInfo = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemOpenTanuEsaFolder = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemTutorial = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemGeneralTutorial = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemHowToAddOperation = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemHowToEditPosition = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemHowToMakeGachaAutomatically = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemCapableVariables = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            ToolStripMenuItemChannelActivities = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemSaveActivities = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemSaveAllActivities = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            ToolStripMenuItemSaveChatUsers = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemSaveChannelPointRedemption = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemSaveSubscriptions = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemSaveCheers = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemSaveRaids = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemSaveFollow = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            ToolStripMenuItemChannelActivitiesReset = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemClearChattedUser = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            ToolStripMenuItemBrowserExtention = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemCustomDockURL = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemCustomDockURLCopyURL = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemCustomDockURLShowQRCode = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemCustomDockWithOBSConnection = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemWithOBSConnectionCopyURL = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemWithOBSConnectionShowQRCode = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            ToolStripMenuItemOpenDiscordServer = new System.Windows.Forms.ToolStripMenuItem();
            TableLayoutPanelParent = new System.Windows.Forms.TableLayoutPanel();
            TabControlLogs = new System.Windows.Forms.TabControl();
            TabPageSystemMessage = new System.Windows.Forms.TabPage();
            TableLayoutPanelSystemLogMainTable = new System.Windows.Forms.TableLayoutPanel();
            TextBoxSystemLog = new System.Windows.Forms.TextBox();
            TableLayoutPanelSystemLogBottomTable = new System.Windows.Forms.TableLayoutPanel();
            ButtonOpenSystemLogFolder = new System.Windows.Forms.Button();
            ButtonClearSystemLog = new System.Windows.Forms.Button();
            TabPageChatLog = new System.Windows.Forms.TabPage();
            TableLayoutPanelChatLogMainTable = new System.Windows.Forms.TableLayoutPanel();
            TextBoxChatLog = new System.Windows.Forms.TextBox();
            TableLayoutPanelChatLogBottomTable = new System.Windows.Forms.TableLayoutPanel();
            ButtonSaveChatLog = new System.Windows.Forms.Button();
            ButtonClearChatLog = new System.Windows.Forms.Button();
            TabPageRegisteredButtons = new System.Windows.Forms.TabPage();
            FlowLayoutPanelRegisteredButtons = new System.Windows.Forms.FlowLayoutPanel();
            TabPageCPAvailability = new System.Windows.Forms.TabPage();
            TableLayoutPanelCPAvailabilities = new System.Windows.Forms.TableLayoutPanel();
            FlowLayoutPanelCPAvailabiles = new System.Windows.Forms.FlowLayoutPanel();
            TableLayoutPanelCPButtonList = new System.Windows.Forms.TableLayoutPanel();
            ButtonAllCPOff = new System.Windows.Forms.Button();
            ButtonAllCPOn = new System.Windows.Forms.Button();
            ButtonCPCreate = new System.Windows.Forms.Button();
            ButtonReloadManagableCPList = new System.Windows.Forms.Button();
            ButtonAllCPPause = new System.Windows.Forms.Button();
            ButtonAllCPResume = new System.Windows.Forms.Button();
            LabelCPManagementDescription = new System.Windows.Forms.Label();
            TabPageTanuNotifier = new System.Windows.Forms.TabPage();
            TextBoxTanuNotifier = new System.Windows.Forms.TextBox();
            TableLayoutPanelMainLeft = new System.Windows.Forms.TableLayoutPanel();
            LabelLeftFrameTitle = new System.Windows.Forms.Label();
            ListBoxServicesHealth = new System.Windows.Forms.ListBox();
            TanuStatusBarContainer.SuspendLayout();
            TanuMenuBarContainer.SuspendLayout();
            TableLayoutPanelParent.SuspendLayout();
            TabControlLogs.SuspendLayout();
            TabPageSystemMessage.SuspendLayout();
            TableLayoutPanelSystemLogMainTable.SuspendLayout();
            TableLayoutPanelSystemLogBottomTable.SuspendLayout();
            TabPageChatLog.SuspendLayout();
            TableLayoutPanelChatLogMainTable.SuspendLayout();
            TableLayoutPanelChatLogBottomTable.SuspendLayout();
            TabPageRegisteredButtons.SuspendLayout();
            TabPageCPAvailability.SuspendLayout();
            TableLayoutPanelCPAvailabilities.SuspendLayout();
            TableLayoutPanelCPButtonList.SuspendLayout();
            TabPageTanuNotifier.SuspendLayout();
            TableLayoutPanelMainLeft.SuspendLayout();
            SuspendLayout();
            // 
            // TanuStatusBarContainer
            // 
            TanuStatusBarContainer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { ToolStripStatusLabelMainAccount, ToolStripStatusLabelSubAccount, ToolStripStatusLabelGeneralMessage });
            TanuStatusBarContainer.Location = new System.Drawing.Point(0, 264);
            TanuStatusBarContainer.Name = "TanuStatusBarContainer";
            TanuStatusBarContainer.Size = new System.Drawing.Size(640, 22);
            TanuStatusBarContainer.TabIndex = 0;
            TanuStatusBarContainer.Text = "statusStrip1";
            // 
            // ToolStripStatusLabelMainAccount
            // 
            ToolStripStatusLabelMainAccount.Name = "ToolStripStatusLabelMainAccount";
            ToolStripStatusLabelMainAccount.Size = new System.Drawing.Size(0, 17);
            // 
            // ToolStripStatusLabelSubAccount
            // 
            ToolStripStatusLabelSubAccount.Name = "ToolStripStatusLabelSubAccount";
            ToolStripStatusLabelSubAccount.Size = new System.Drawing.Size(0, 17);
            // 
            // ToolStripStatusLabelGeneralMessage
            // 
            ToolStripStatusLabelGeneralMessage.Name = "ToolStripStatusLabelGeneralMessage";
            ToolStripStatusLabelGeneralMessage.Size = new System.Drawing.Size(0, 17);
            // 
            // TanuMenuBarContainer
            // 
            TanuMenuBarContainer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { ToolStripMenuSettingsContainer, ToolStripMenuItemServiceContainer, ToolStripMenuItemInformationContainer });
            TanuMenuBarContainer.Location = new System.Drawing.Point(0, 0);
            TanuMenuBarContainer.Name = "TanuMenuBarContainer";
            TanuMenuBarContainer.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            TanuMenuBarContainer.Size = new System.Drawing.Size(640, 24);
            TanuMenuBarContainer.TabIndex = 1;
            TanuMenuBarContainer.Text = "menuStrip1";
            // 
            // ToolStripMenuSettingsContainer
            // 
            ToolStripMenuSettingsContainer.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { ToolStripMenuItemGeneralSettings, ToolStripMenuItemEasySettings, ToolStripMenuItemEventSettings, toolStripSeparator1, ToolStripMenuItemTwitchAuth, toolStripSeparator5, ToolStripMenuItemNickNameSettings, ToolStripMenuItemCustomUserGroup, toolStripSeparator11, ToolStripMenuItemRestoreFromBackup, toolStripSeparator10, ToolStripMenuItemSendTestOperations });
            ToolStripMenuSettingsContainer.Name = "ToolStripMenuSettingsContainer";
            ToolStripMenuSettingsContainer.Size = new System.Drawing.Size(61, 20);
            ToolStripMenuSettingsContainer.Text = "Settings";
            // 
            // ToolStripMenuItemGeneralSettings
            // 
            ToolStripMenuItemGeneralSettings.Name = "ToolStripMenuItemGeneralSettings";
            ToolStripMenuItemGeneralSettings.Size = new System.Drawing.Size(226, 22);
            ToolStripMenuItemGeneralSettings.Text = "General Settings";
            ToolStripMenuItemGeneralSettings.Click += ToolStripMenuItemGeneralSettings_Click;
            // 
            // ToolStripMenuItemEasySettings
            // 
            ToolStripMenuItemEasySettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { ToolStripMenuItemEZDoorBell, ToolStripMenuItemEZRaidShoutout, ToolStripMenuItemEZCP, ToolStripMenuItemEZChatMessage, ToolStripMenuItemEZHypeTrainNotifier, ToolStripMenuItemEZCommentViewer, ToolStripMenuItemEZNumBranch });
            ToolStripMenuItemEasySettings.Enabled = false;
            ToolStripMenuItemEasySettings.Name = "ToolStripMenuItemEasySettings";
            ToolStripMenuItemEasySettings.Size = new System.Drawing.Size(226, 22);
            ToolStripMenuItemEasySettings.Text = "Easy Settings";
            // 
            // ToolStripMenuItemEZDoorBell
            // 
            ToolStripMenuItemEZDoorBell.Name = "ToolStripMenuItemEZDoorBell";
            ToolStripMenuItemEZDoorBell.Size = new System.Drawing.Size(191, 22);
            ToolStripMenuItemEZDoorBell.Text = "Door bell";
            ToolStripMenuItemEZDoorBell.Click += ToolStripMenuItemEZDoorBell_Click;
            // 
            // ToolStripMenuItemEZRaidShoutout
            // 
            ToolStripMenuItemEZRaidShoutout.Name = "ToolStripMenuItemEZRaidShoutout";
            ToolStripMenuItemEZRaidShoutout.Size = new System.Drawing.Size(191, 22);
            ToolStripMenuItemEZRaidShoutout.Text = "Auto shoutout on raid";
            ToolStripMenuItemEZRaidShoutout.Click += ToolStripMenuItemEZRaidShoutout_Click;
            // 
            // ToolStripMenuItemEZCP
            // 
            ToolStripMenuItemEZCP.Name = "ToolStripMenuItemEZCP";
            ToolStripMenuItemEZCP.Size = new System.Drawing.Size(191, 22);
            ToolStripMenuItemEZCP.Text = "Channel Point";
            ToolStripMenuItemEZCP.Click += ToolStripMenuItemEZCP_Click;
            // 
            // ToolStripMenuItemEZChatMessage
            // 
            ToolStripMenuItemEZChatMessage.Name = "ToolStripMenuItemEZChatMessage";
            ToolStripMenuItemEZChatMessage.Size = new System.Drawing.Size(191, 22);
            ToolStripMenuItemEZChatMessage.Text = "Chat Message";
            ToolStripMenuItemEZChatMessage.Click += ToolStripMenuItemEZChatMessage_Click;
            // 
            // ToolStripMenuItemEZHypeTrainNotifier
            // 
            ToolStripMenuItemEZHypeTrainNotifier.Name = "ToolStripMenuItemEZHypeTrainNotifier";
            ToolStripMenuItemEZHypeTrainNotifier.Size = new System.Drawing.Size(191, 22);
            ToolStripMenuItemEZHypeTrainNotifier.Text = "Hype Train Notifier";
            ToolStripMenuItemEZHypeTrainNotifier.Click += ToolStripMenuItemEZHypeTrainNotifier_Click;
            // 
            // ToolStripMenuItemEZCommentViewer
            // 
            ToolStripMenuItemEZCommentViewer.Name = "ToolStripMenuItemEZCommentViewer";
            ToolStripMenuItemEZCommentViewer.Size = new System.Drawing.Size(191, 22);
            ToolStripMenuItemEZCommentViewer.Text = "Comment Viewer";
            ToolStripMenuItemEZCommentViewer.Click += ToolStripMenuItemEZCommentViewer_Click;
            // 
            // ToolStripMenuItemEZNumBranch
            // 
            ToolStripMenuItemEZNumBranch.Name = "ToolStripMenuItemEZNumBranch";
            ToolStripMenuItemEZNumBranch.Size = new System.Drawing.Size(191, 22);
            ToolStripMenuItemEZNumBranch.Text = "Numerical Branch";
            ToolStripMenuItemEZNumBranch.Click += ToolStripMenuItemEZNumBranch_Click;
            // 
            // ToolStripMenuItemEventSettings
            // 
            ToolStripMenuItemEventSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { ToolStripMenuItemEditDefaultSettings, toolStripSeparator6, ToolStripMenuItemESChat, ToolStripMenuItemESChannelPointRewards, ToolStripMenuItemAutomaticChannelPoint, ToolStripMenuItemCustomPowerUp, ToolStripMenuItemESRaid, ToolStripMenuItemESCheer, ToolStripMenuItemESBitsCombo, ToolStripMenuItemESBan, ToolStripMenuItemESTimeout, ToolStripMenuItemESSubscribe, ToolStripMenuItemESTimer, ToolStripMenuItemFollow, ToolStripMenuItemShoutOutReceived, ToolStripMenuItemAdStart, ToolStripMenuItemPoll, ToolStripMenuItemPrediction, ToolStripMenuItemHypeTrain, ToolStripMenuItemGoal, toolStripSeparator15, ToolStripMenuItemStream, toolStripSeparator9, ToolStripMenuItemUnboundTrigger });
            ToolStripMenuItemEventSettings.Enabled = false;
            ToolStripMenuItemEventSettings.Name = "ToolStripMenuItemEventSettings";
            ToolStripMenuItemEventSettings.Size = new System.Drawing.Size(226, 22);
            ToolStripMenuItemEventSettings.Text = "Event Settings";
            // 
            // ToolStripMenuItemEditDefaultSettings
            // 
            ToolStripMenuItemEditDefaultSettings.Name = "ToolStripMenuItemEditDefaultSettings";
            ToolStripMenuItemEditDefaultSettings.Size = new System.Drawing.Size(206, 22);
            ToolStripMenuItemEditDefaultSettings.Text = "Edit Default Settings";
            ToolStripMenuItemEditDefaultSettings.Click += ToolStripMenuItemEditDefaultSettings_Click;
            // 
            // toolStripSeparator6
            // 
            toolStripSeparator6.Name = "toolStripSeparator6";
            toolStripSeparator6.Size = new System.Drawing.Size(203, 6);
            // 
            // ToolStripMenuItemESChat
            // 
            ToolStripMenuItemESChat.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { ToolStripMenuItemChatText, ToolStripMenuItemChatCommand, ToolStripMenuItemChatJoin, ToolStripMenuItemChatPart, ToolStripMenuItemFirstChat, ToolStripMenuItemWatchStreak, ToolStripMenuItemHighlightedMessage, toolStripSeparator12, ToolStripMenuItemGigantifiedEmoteMessage, ToolStripMenuItemAnimatedMessage });
            ToolStripMenuItemESChat.Name = "ToolStripMenuItemESChat";
            ToolStripMenuItemESChat.Size = new System.Drawing.Size(206, 22);
            ToolStripMenuItemESChat.Text = "Chat";
            // 
            // ToolStripMenuItemChatText
            // 
            ToolStripMenuItemChatText.Name = "ToolStripMenuItemChatText";
            ToolStripMenuItemChatText.Size = new System.Drawing.Size(216, 22);
            ToolStripMenuItemChatText.Text = "Text";
            ToolStripMenuItemChatText.Click += ToolStripMenuItemChatText_Click;
            // 
            // ToolStripMenuItemChatCommand
            // 
            ToolStripMenuItemChatCommand.Name = "ToolStripMenuItemChatCommand";
            ToolStripMenuItemChatCommand.Size = new System.Drawing.Size(216, 22);
            ToolStripMenuItemChatCommand.Text = "Command";
            ToolStripMenuItemChatCommand.Click += ToolStripMenuItemChatCommand_Click;
            // 
            // ToolStripMenuItemChatJoin
            // 
            ToolStripMenuItemChatJoin.Name = "ToolStripMenuItemChatJoin";
            ToolStripMenuItemChatJoin.Size = new System.Drawing.Size(216, 22);
            ToolStripMenuItemChatJoin.Text = "Join";
            ToolStripMenuItemChatJoin.Click += ToolStripMenuItemChatJoin_Click;
            // 
            // ToolStripMenuItemChatPart
            // 
            ToolStripMenuItemChatPart.Name = "ToolStripMenuItemChatPart";
            ToolStripMenuItemChatPart.Size = new System.Drawing.Size(216, 22);
            ToolStripMenuItemChatPart.Text = "Part (Leave)";
            ToolStripMenuItemChatPart.Click += ToolStripMenuItemChatPart_Click;
            // 
            // ToolStripMenuItemFirstChat
            // 
            ToolStripMenuItemFirstChat.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { ToolStripMenuItemFirstChatInThisSession, ToolStripMenuItemFirstChatOnThisChannel });
            ToolStripMenuItemFirstChat.Name = "ToolStripMenuItemFirstChat";
            ToolStripMenuItemFirstChat.Size = new System.Drawing.Size(216, 22);
            ToolStripMenuItemFirstChat.Text = "First Chat";
            // 
            // ToolStripMenuItemFirstChatInThisSession
            // 
            ToolStripMenuItemFirstChatInThisSession.Name = "ToolStripMenuItemFirstChatInThisSession";
            ToolStripMenuItemFirstChatInThisSession.Size = new System.Drawing.Size(160, 22);
            ToolStripMenuItemFirstChatInThisSession.Text = "In This Session";
            ToolStripMenuItemFirstChatInThisSession.Click += ToolStripMenuItemFirstChatInThisSession_Click;
            // 
            // ToolStripMenuItemFirstChatOnThisChannel
            // 
            ToolStripMenuItemFirstChatOnThisChannel.Name = "ToolStripMenuItemFirstChatOnThisChannel";
            ToolStripMenuItemFirstChatOnThisChannel.Size = new System.Drawing.Size(160, 22);
            ToolStripMenuItemFirstChatOnThisChannel.Text = "On This Channel";
            ToolStripMenuItemFirstChatOnThisChannel.Click += ToolStripMenuItemFirstChatOnThisChannel_Click;
            // 
            // ToolStripMenuItemWatchStreak
            // 
            ToolStripMenuItemWatchStreak.Name = "ToolStripMenuItemWatchStreak";
            ToolStripMenuItemWatchStreak.Size = new System.Drawing.Size(216, 22);
            ToolStripMenuItemWatchStreak.Text = "Watch Streak";
            ToolStripMenuItemWatchStreak.Click += ToolStripMenuItemWatchStreak_Click;
            // 
            // ToolStripMenuItemHighlightedMessage
            // 
            ToolStripMenuItemHighlightedMessage.Name = "ToolStripMenuItemHighlightedMessage";
            ToolStripMenuItemHighlightedMessage.Size = new System.Drawing.Size(216, 22);
            ToolStripMenuItemHighlightedMessage.Text = "Highlighted Message";
            ToolStripMenuItemHighlightedMessage.Click += ToolStripMenuItemHighlightedMessage_Click;
            // 
            // toolStripSeparator12
            // 
            toolStripSeparator12.Name = "toolStripSeparator12";
            toolStripSeparator12.Size = new System.Drawing.Size(213, 6);
            // 
            // ToolStripMenuItemGigantifiedEmoteMessage
            // 
            ToolStripMenuItemGigantifiedEmoteMessage.Name = "ToolStripMenuItemGigantifiedEmoteMessage";
            ToolStripMenuItemGigantifiedEmoteMessage.Size = new System.Drawing.Size(216, 22);
            ToolStripMenuItemGigantifiedEmoteMessage.Text = "Gigantified Emote Message";
            ToolStripMenuItemGigantifiedEmoteMessage.Click += ToolStripMenuItemGigantifiedEmoteMessage_Click;
            // 
            // ToolStripMenuItemAnimatedMessage
            // 
            ToolStripMenuItemAnimatedMessage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { ToolStripMenuItemAnimatedMessageSimmer, ToolStripMenuItemAnimatedMessageRainbowEclipse, ToolStripMenuItemCosmicAbyss });
            ToolStripMenuItemAnimatedMessage.Name = "ToolStripMenuItemAnimatedMessage";
            ToolStripMenuItemAnimatedMessage.Size = new System.Drawing.Size(216, 22);
            ToolStripMenuItemAnimatedMessage.Text = "Animated Message";
            // 
            // ToolStripMenuItemAnimatedMessageSimmer
            // 
            ToolStripMenuItemAnimatedMessageSimmer.Name = "ToolStripMenuItemAnimatedMessageSimmer";
            ToolStripMenuItemAnimatedMessageSimmer.Size = new System.Drawing.Size(159, 22);
            ToolStripMenuItemAnimatedMessageSimmer.Text = "Simmer";
            ToolStripMenuItemAnimatedMessageSimmer.Click += ToolStripMenuItemAnimatedMessageSimmer_Click;
            // 
            // ToolStripMenuItemAnimatedMessageRainbowEclipse
            // 
            ToolStripMenuItemAnimatedMessageRainbowEclipse.Name = "ToolStripMenuItemAnimatedMessageRainbowEclipse";
            ToolStripMenuItemAnimatedMessageRainbowEclipse.Size = new System.Drawing.Size(159, 22);
            ToolStripMenuItemAnimatedMessageRainbowEclipse.Text = "Rainbow Eclipse";
            ToolStripMenuItemAnimatedMessageRainbowEclipse.Click += ToolStripMenuItemAnimatedMessageRainbowEclipse_Click;
            // 
            // ToolStripMenuItemCosmicAbyss
            // 
            ToolStripMenuItemCosmicAbyss.Name = "ToolStripMenuItemCosmicAbyss";
            ToolStripMenuItemCosmicAbyss.Size = new System.Drawing.Size(159, 22);
            ToolStripMenuItemCosmicAbyss.Text = "Cosmic Abyss";
            ToolStripMenuItemCosmicAbyss.Click += ToolStripMenuItemCosmicAbyss_Click;
            // 
            // ToolStripMenuItemESChannelPointRewards
            // 
            ToolStripMenuItemESChannelPointRewards.Name = "ToolStripMenuItemESChannelPointRewards";
            ToolStripMenuItemESChannelPointRewards.Size = new System.Drawing.Size(206, 22);
            ToolStripMenuItemESChannelPointRewards.Text = "Channel Point Rewards";
            ToolStripMenuItemESChannelPointRewards.Click += ToolStripMenuItemESChannelPointRewards_Click;
            // 
            // ToolStripMenuItemAutomaticChannelPoint
            // 
            ToolStripMenuItemAutomaticChannelPoint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { ToolStripMenuItemCelebration, toolStripSeparator13, ToolStripMenuItemSubModeMessage, toolStripSeparator14, ToolStripMenuItemRandomEmoteUnlock, ToolStripMenuItemChosenEmoteUnlock, ToolStripMenuItemModifiedEmoteUnlock });
            ToolStripMenuItemAutomaticChannelPoint.Name = "ToolStripMenuItemAutomaticChannelPoint";
            ToolStripMenuItemAutomaticChannelPoint.Size = new System.Drawing.Size(206, 22);
            ToolStripMenuItemAutomaticChannelPoint.Text = "Automatic Channel Point";
            // 
            // ToolStripMenuItemCelebration
            // 
            ToolStripMenuItemCelebration.Name = "ToolStripMenuItemCelebration";
            ToolStripMenuItemCelebration.Size = new System.Drawing.Size(197, 22);
            ToolStripMenuItemCelebration.Text = "Celebration";
            ToolStripMenuItemCelebration.Click += ToolStripMenuItemCelebration_Click;
            // 
            // toolStripSeparator13
            // 
            toolStripSeparator13.Name = "toolStripSeparator13";
            toolStripSeparator13.Size = new System.Drawing.Size(194, 6);
            // 
            // ToolStripMenuItemSubModeMessage
            // 
            ToolStripMenuItemSubModeMessage.Name = "ToolStripMenuItemSubModeMessage";
            ToolStripMenuItemSubModeMessage.Size = new System.Drawing.Size(197, 22);
            ToolStripMenuItemSubModeMessage.Text = "Sub Mode Message";
            ToolStripMenuItemSubModeMessage.Click += ToolStripMenuItemSubModeMessage_Click;
            // 
            // toolStripSeparator14
            // 
            toolStripSeparator14.Name = "toolStripSeparator14";
            toolStripSeparator14.Size = new System.Drawing.Size(194, 6);
            // 
            // ToolStripMenuItemRandomEmoteUnlock
            // 
            ToolStripMenuItemRandomEmoteUnlock.Name = "ToolStripMenuItemRandomEmoteUnlock";
            ToolStripMenuItemRandomEmoteUnlock.Size = new System.Drawing.Size(197, 22);
            ToolStripMenuItemRandomEmoteUnlock.Text = "Random Emote Unlock";
            ToolStripMenuItemRandomEmoteUnlock.Click += ToolStripMenuItemRandomEmoteUnlock_Click;
            // 
            // ToolStripMenuItemChosenEmoteUnlock
            // 
            ToolStripMenuItemChosenEmoteUnlock.Name = "ToolStripMenuItemChosenEmoteUnlock";
            ToolStripMenuItemChosenEmoteUnlock.Size = new System.Drawing.Size(197, 22);
            ToolStripMenuItemChosenEmoteUnlock.Text = "Chosen Emote Unlock";
            ToolStripMenuItemChosenEmoteUnlock.Click += ToolStripMenuItemChosenEmoteUnlock_Click;
            // 
            // ToolStripMenuItemModifiedEmoteUnlock
            // 
            ToolStripMenuItemModifiedEmoteUnlock.Name = "ToolStripMenuItemModifiedEmoteUnlock";
            ToolStripMenuItemModifiedEmoteUnlock.Size = new System.Drawing.Size(197, 22);
            ToolStripMenuItemModifiedEmoteUnlock.Text = "Modified Emote Unlock";
            ToolStripMenuItemModifiedEmoteUnlock.Click += ToolStripMenuItemModifiedEmoteUnlock_Click;
            // 
            // ToolStripMenuItemCustomPowerUp
            // 
            ToolStripMenuItemCustomPowerUp.Name = "ToolStripMenuItemCustomPowerUp";
            ToolStripMenuItemCustomPowerUp.Size = new System.Drawing.Size(206, 22);
            ToolStripMenuItemCustomPowerUp.Text = "Custom Power Up";
            ToolStripMenuItemCustomPowerUp.Click += ToolStripMenuItemCustomPowerUp_Click;
            // 
            // ToolStripMenuItemESRaid
            // 
            ToolStripMenuItemESRaid.Name = "ToolStripMenuItemESRaid";
            ToolStripMenuItemESRaid.Size = new System.Drawing.Size(206, 22);
            ToolStripMenuItemESRaid.Text = "Raid";
            ToolStripMenuItemESRaid.Click += ToolStripMenuItemESRaid_Click;
            // 
            // ToolStripMenuItemESCheer
            // 
            ToolStripMenuItemESCheer.Name = "ToolStripMenuItemESCheer";
            ToolStripMenuItemESCheer.Size = new System.Drawing.Size(206, 22);
            ToolStripMenuItemESCheer.Text = "Cheer";
            ToolStripMenuItemESCheer.Click += ToolStripMenuItemESCheer_Click;
            // 
            // ToolStripMenuItemESBitsCombo
            // 
            ToolStripMenuItemESBitsCombo.Name = "ToolStripMenuItemESBitsCombo";
            ToolStripMenuItemESBitsCombo.Size = new System.Drawing.Size(206, 22);
            ToolStripMenuItemESBitsCombo.Text = "BitsCombo";
            ToolStripMenuItemESBitsCombo.Click += ToolStripMenuItemESBitsCombo_Click;
            // 
            // ToolStripMenuItemESBan
            // 
            ToolStripMenuItemESBan.Name = "ToolStripMenuItemESBan";
            ToolStripMenuItemESBan.Size = new System.Drawing.Size(206, 22);
            ToolStripMenuItemESBan.Text = "Ban";
            ToolStripMenuItemESBan.Click += ToolStripMenuItemESBan_Click;
            // 
            // ToolStripMenuItemESTimeout
            // 
            ToolStripMenuItemESTimeout.Name = "ToolStripMenuItemESTimeout";
            ToolStripMenuItemESTimeout.Size = new System.Drawing.Size(206, 22);
            ToolStripMenuItemESTimeout.Text = "Timeout";
            ToolStripMenuItemESTimeout.Click += ToolStripMenuItemESTimeout_Click;
            // 
            // ToolStripMenuItemESSubscribe
            // 
            ToolStripMenuItemESSubscribe.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { ToolStripMenuItemSubscribe, ToolStripMenuItemReSub, ToolStripMenuItemSubGift, ToolStripMenuItemReSubGift, ToolStripMenuItemAnonSubGift, ToolStripMenuItemAnonReSubGift, ToolStripMenuItemGiftSend });
            ToolStripMenuItemESSubscribe.Name = "ToolStripMenuItemESSubscribe";
            ToolStripMenuItemESSubscribe.Size = new System.Drawing.Size(206, 22);
            ToolStripMenuItemESSubscribe.Text = "Subscribe";
            // 
            // ToolStripMenuItemSubscribe
            // 
            ToolStripMenuItemSubscribe.Name = "ToolStripMenuItemSubscribe";
            ToolStripMenuItemSubscribe.Size = new System.Drawing.Size(164, 22);
            ToolStripMenuItemSubscribe.Text = "Subscribe";
            ToolStripMenuItemSubscribe.Click += ToolStripMenuItemSubscribe_Click;
            // 
            // ToolStripMenuItemReSub
            // 
            ToolStripMenuItemReSub.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            ToolStripMenuItemReSub.Name = "ToolStripMenuItemReSub";
            ToolStripMenuItemReSub.Size = new System.Drawing.Size(164, 22);
            ToolStripMenuItemReSub.Text = "Re Sub";
            ToolStripMenuItemReSub.Click += ToolStripMenuItemReSub_Click;
            // 
            // ToolStripMenuItemSubGift
            // 
            ToolStripMenuItemSubGift.Name = "ToolStripMenuItemSubGift";
            ToolStripMenuItemSubGift.Size = new System.Drawing.Size(164, 22);
            ToolStripMenuItemSubGift.Text = "Sub Gift";
            ToolStripMenuItemSubGift.Click += ToolStripMenuItemSubGift_Click;
            // 
            // ToolStripMenuItemReSubGift
            // 
            ToolStripMenuItemReSubGift.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            ToolStripMenuItemReSubGift.Name = "ToolStripMenuItemReSubGift";
            ToolStripMenuItemReSubGift.Size = new System.Drawing.Size(164, 22);
            ToolStripMenuItemReSubGift.Text = "Re Sub Gift";
            ToolStripMenuItemReSubGift.Click += ToolStripMenuItemReSubGift_Click;
            // 
            // ToolStripMenuItemAnonSubGift
            // 
            ToolStripMenuItemAnonSubGift.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            ToolStripMenuItemAnonSubGift.Name = "ToolStripMenuItemAnonSubGift";
            ToolStripMenuItemAnonSubGift.Size = new System.Drawing.Size(164, 22);
            ToolStripMenuItemAnonSubGift.Text = "Anon Sub Gift";
            ToolStripMenuItemAnonSubGift.Click += ToolStripMenuItemAnonSubGift_Click;
            // 
            // ToolStripMenuItemAnonReSubGift
            // 
            ToolStripMenuItemAnonReSubGift.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            ToolStripMenuItemAnonReSubGift.Name = "ToolStripMenuItemAnonReSubGift";
            ToolStripMenuItemAnonReSubGift.Size = new System.Drawing.Size(164, 22);
            ToolStripMenuItemAnonReSubGift.Text = "Anon Re Sub Gift";
            ToolStripMenuItemAnonReSubGift.Click += ToolStripMenuItemAnonReSubGift_Click;
            // 
            // ToolStripMenuItemGiftSend
            // 
            ToolStripMenuItemGiftSend.Name = "ToolStripMenuItemGiftSend";
            ToolStripMenuItemGiftSend.Size = new System.Drawing.Size(164, 22);
            ToolStripMenuItemGiftSend.Text = "Gift Send";
            ToolStripMenuItemGiftSend.Click += ToolStripMenuItemGiftSend_Click;
            // 
            // ToolStripMenuItemESTimer
            // 
            ToolStripMenuItemESTimer.Name = "ToolStripMenuItemESTimer";
            ToolStripMenuItemESTimer.Size = new System.Drawing.Size(206, 22);
            ToolStripMenuItemESTimer.Text = "Timer";
            ToolStripMenuItemESTimer.Click += ToolStripMenuItemESTimer_Click;
            // 
            // ToolStripMenuItemFollow
            // 
            ToolStripMenuItemFollow.Name = "ToolStripMenuItemFollow";
            ToolStripMenuItemFollow.Size = new System.Drawing.Size(206, 22);
            ToolStripMenuItemFollow.Text = "Follow";
            ToolStripMenuItemFollow.Click += ToolStripMenuItemFollow_Click;
            // 
            // ToolStripMenuItemShoutOutReceived
            // 
            ToolStripMenuItemShoutOutReceived.Name = "ToolStripMenuItemShoutOutReceived";
            ToolStripMenuItemShoutOutReceived.Size = new System.Drawing.Size(206, 22);
            ToolStripMenuItemShoutOutReceived.Text = "Shoutout Received";
            ToolStripMenuItemShoutOutReceived.Click += ToolStripMenuItemShoutOutReceived_Click;
            // 
            // ToolStripMenuItemAdStart
            // 
            ToolStripMenuItemAdStart.Name = "ToolStripMenuItemAdStart";
            ToolStripMenuItemAdStart.Size = new System.Drawing.Size(206, 22);
            ToolStripMenuItemAdStart.Text = "Ad Start";
            ToolStripMenuItemAdStart.Click += ToolStripMenuItemAdStart_Click;
            // 
            // ToolStripMenuItemPoll
            // 
            ToolStripMenuItemPoll.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { ToolStripMenuItemPollStart, ToolStripMenuItemPollProgress, ToolStripMenuItemPollEnd });
            ToolStripMenuItemPoll.Name = "ToolStripMenuItemPoll";
            ToolStripMenuItemPoll.Size = new System.Drawing.Size(206, 22);
            ToolStripMenuItemPoll.Text = "Poll";
            // 
            // ToolStripMenuItemPollStart
            // 
            ToolStripMenuItemPollStart.Name = "ToolStripMenuItemPollStart";
            ToolStripMenuItemPollStart.Size = new System.Drawing.Size(119, 22);
            ToolStripMenuItemPollStart.Text = "Start";
            ToolStripMenuItemPollStart.Click += ToolStripMenuItemPollStart_Click;
            // 
            // ToolStripMenuItemPollProgress
            // 
            ToolStripMenuItemPollProgress.Name = "ToolStripMenuItemPollProgress";
            ToolStripMenuItemPollProgress.Size = new System.Drawing.Size(119, 22);
            ToolStripMenuItemPollProgress.Text = "Progress";
            ToolStripMenuItemPollProgress.Click += ToolStripMenuItemPollProgress_Click;
            // 
            // ToolStripMenuItemPollEnd
            // 
            ToolStripMenuItemPollEnd.Name = "ToolStripMenuItemPollEnd";
            ToolStripMenuItemPollEnd.Size = new System.Drawing.Size(119, 22);
            ToolStripMenuItemPollEnd.Text = "End";
            ToolStripMenuItemPollEnd.Click += ToolStripMenuItemPollEnd_Click;
            // 
            // ToolStripMenuItemPrediction
            // 
            ToolStripMenuItemPrediction.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { ToolStripMenuItemPredictionStart, ToolStripMenuItemPredictionProgress, ToolStripMenuItemPredictionLock, ToolStripMenuItemPredictionEnd });
            ToolStripMenuItemPrediction.Name = "ToolStripMenuItemPrediction";
            ToolStripMenuItemPrediction.Size = new System.Drawing.Size(206, 22);
            ToolStripMenuItemPrediction.Text = "Prediction";
            // 
            // ToolStripMenuItemPredictionStart
            // 
            ToolStripMenuItemPredictionStart.Name = "ToolStripMenuItemPredictionStart";
            ToolStripMenuItemPredictionStart.Size = new System.Drawing.Size(119, 22);
            ToolStripMenuItemPredictionStart.Text = "Start";
            ToolStripMenuItemPredictionStart.Click += ToolStripMenuItemPredictionStart_Click;
            // 
            // ToolStripMenuItemPredictionProgress
            // 
            ToolStripMenuItemPredictionProgress.Name = "ToolStripMenuItemPredictionProgress";
            ToolStripMenuItemPredictionProgress.Size = new System.Drawing.Size(119, 22);
            ToolStripMenuItemPredictionProgress.Text = "Progress";
            ToolStripMenuItemPredictionProgress.Click += ToolStripMenuItemPredictionProgress_Click;
            // 
            // ToolStripMenuItemPredictionLock
            // 
            ToolStripMenuItemPredictionLock.Name = "ToolStripMenuItemPredictionLock";
            ToolStripMenuItemPredictionLock.Size = new System.Drawing.Size(119, 22);
            ToolStripMenuItemPredictionLock.Text = "Lock";
            ToolStripMenuItemPredictionLock.Click += ToolStripMenuItemPredictionLock_Click;
            // 
            // ToolStripMenuItemPredictionEnd
            // 
            ToolStripMenuItemPredictionEnd.Name = "ToolStripMenuItemPredictionEnd";
            ToolStripMenuItemPredictionEnd.Size = new System.Drawing.Size(119, 22);
            ToolStripMenuItemPredictionEnd.Text = "End";
            ToolStripMenuItemPredictionEnd.Click += ToolStripMenuItemPredictionEnd_Click;
            // 
            // ToolStripMenuItemHypeTrain
            // 
            ToolStripMenuItemHypeTrain.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { ToolStripMenuItemHypeStart, ToolStripMenuItemHypeProgress, ToolStripMenuItemHypeEnd });
            ToolStripMenuItemHypeTrain.Name = "ToolStripMenuItemHypeTrain";
            ToolStripMenuItemHypeTrain.Size = new System.Drawing.Size(206, 22);
            ToolStripMenuItemHypeTrain.Text = "Hype Train";
            // 
            // ToolStripMenuItemHypeStart
            // 
            ToolStripMenuItemHypeStart.Name = "ToolStripMenuItemHypeStart";
            ToolStripMenuItemHypeStart.Size = new System.Drawing.Size(119, 22);
            ToolStripMenuItemHypeStart.Text = "Start";
            ToolStripMenuItemHypeStart.Click += ToolStripMenuItemHypeStart_Click;
            // 
            // ToolStripMenuItemHypeProgress
            // 
            ToolStripMenuItemHypeProgress.Name = "ToolStripMenuItemHypeProgress";
            ToolStripMenuItemHypeProgress.Size = new System.Drawing.Size(119, 22);
            ToolStripMenuItemHypeProgress.Text = "Progress";
            ToolStripMenuItemHypeProgress.Click += ToolStripMenuItemHypeProgress_Click;
            // 
            // ToolStripMenuItemHypeEnd
            // 
            ToolStripMenuItemHypeEnd.Name = "ToolStripMenuItemHypeEnd";
            ToolStripMenuItemHypeEnd.Size = new System.Drawing.Size(119, 22);
            ToolStripMenuItemHypeEnd.Text = "End";
            ToolStripMenuItemHypeEnd.Click += ToolStripMenuItemHypeEnd_Click;
            // 
            // ToolStripMenuItemGoal
            // 
            ToolStripMenuItemGoal.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { ToolStripMenuItemGoalStart, ToolStripMenuItemGoalProgress, ToolStripMenuItemGoalEnd });
            ToolStripMenuItemGoal.Name = "ToolStripMenuItemGoal";
            ToolStripMenuItemGoal.Size = new System.Drawing.Size(206, 22);
            ToolStripMenuItemGoal.Text = "Goal";
            // 
            // ToolStripMenuItemGoalStart
            // 
            ToolStripMenuItemGoalStart.Name = "ToolStripMenuItemGoalStart";
            ToolStripMenuItemGoalStart.Size = new System.Drawing.Size(119, 22);
            ToolStripMenuItemGoalStart.Text = "Start";
            ToolStripMenuItemGoalStart.Click += ToolStripMenuItemGoalStart_Click;
            // 
            // ToolStripMenuItemGoalProgress
            // 
            ToolStripMenuItemGoalProgress.Name = "ToolStripMenuItemGoalProgress";
            ToolStripMenuItemGoalProgress.Size = new System.Drawing.Size(119, 22);
            ToolStripMenuItemGoalProgress.Text = "Progress";
            ToolStripMenuItemGoalProgress.Click += ToolStripMenuItemGoalProgress_Click;
            // 
            // ToolStripMenuItemGoalEnd
            // 
            ToolStripMenuItemGoalEnd.Name = "ToolStripMenuItemGoalEnd";
            ToolStripMenuItemGoalEnd.Size = new System.Drawing.Size(119, 22);
            ToolStripMenuItemGoalEnd.Text = "End";
            ToolStripMenuItemGoalEnd.Click += ToolStripMenuItemGoalEnd_Click;
            // 
            // toolStripSeparator15
            // 
            toolStripSeparator15.Name = "toolStripSeparator15";
            toolStripSeparator15.Size = new System.Drawing.Size(203, 6);
            // 
            // ToolStripMenuItemStream
            // 
            ToolStripMenuItemStream.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { ToolStripMenuItemStreamOnline, ToolStripMenuItemStreamOffline });
            ToolStripMenuItemStream.Name = "ToolStripMenuItemStream";
            ToolStripMenuItemStream.Size = new System.Drawing.Size(206, 22);
            ToolStripMenuItemStream.Text = "Stream";
            // 
            // ToolStripMenuItemStreamOnline
            // 
            ToolStripMenuItemStreamOnline.Name = "ToolStripMenuItemStreamOnline";
            ToolStripMenuItemStreamOnline.Size = new System.Drawing.Size(109, 22);
            ToolStripMenuItemStreamOnline.Text = "Online";
            ToolStripMenuItemStreamOnline.Click += ToolStripMenuItemStreamOnline_Click;
            // 
            // ToolStripMenuItemStreamOffline
            // 
            ToolStripMenuItemStreamOffline.Name = "ToolStripMenuItemStreamOffline";
            ToolStripMenuItemStreamOffline.Size = new System.Drawing.Size(109, 22);
            ToolStripMenuItemStreamOffline.Text = "Offline";
            ToolStripMenuItemStreamOffline.Click += ToolStripMenuItemStreamOffline_Click;
            // 
            // toolStripSeparator9
            // 
            toolStripSeparator9.Name = "toolStripSeparator9";
            toolStripSeparator9.Size = new System.Drawing.Size(203, 6);
            // 
            // ToolStripMenuItemUnboundTrigger
            // 
            ToolStripMenuItemUnboundTrigger.Name = "ToolStripMenuItemUnboundTrigger";
            ToolStripMenuItemUnboundTrigger.Size = new System.Drawing.Size(206, 22);
            ToolStripMenuItemUnboundTrigger.Text = "Unbound Trigger";
            ToolStripMenuItemUnboundTrigger.Click += ToolStripMenuItemUnboundTrigger_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(223, 6);
            // 
            // ToolStripMenuItemTwitchAuth
            // 
            ToolStripMenuItemTwitchAuth.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { ToolStripMenuItemAuthMainAccount, ToolStripMenuItemAuthSubAccount });
            ToolStripMenuItemTwitchAuth.Enabled = false;
            ToolStripMenuItemTwitchAuth.Name = "ToolStripMenuItemTwitchAuth";
            ToolStripMenuItemTwitchAuth.Size = new System.Drawing.Size(226, 22);
            ToolStripMenuItemTwitchAuth.Text = "Auth Twitch";
            // 
            // ToolStripMenuItemAuthMainAccount
            // 
            ToolStripMenuItemAuthMainAccount.Name = "ToolStripMenuItemAuthMainAccount";
            ToolStripMenuItemAuthMainAccount.Size = new System.Drawing.Size(178, 22);
            ToolStripMenuItemAuthMainAccount.Text = "Auth Main Account";
            ToolStripMenuItemAuthMainAccount.Click += ToolStripMenuItemAuthMainAccount_Click;
            // 
            // ToolStripMenuItemAuthSubAccount
            // 
            ToolStripMenuItemAuthSubAccount.Name = "ToolStripMenuItemAuthSubAccount";
            ToolStripMenuItemAuthSubAccount.Size = new System.Drawing.Size(178, 22);
            ToolStripMenuItemAuthSubAccount.Text = "Auth Sub Account";
            ToolStripMenuItemAuthSubAccount.Click += ToolStripMenuItemAuthSubAccount_Click;
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new System.Drawing.Size(223, 6);
            // 
            // ToolStripMenuItemNickNameSettings
            // 
            ToolStripMenuItemNickNameSettings.Enabled = false;
            ToolStripMenuItemNickNameSettings.Name = "ToolStripMenuItemNickNameSettings";
            ToolStripMenuItemNickNameSettings.Size = new System.Drawing.Size(226, 22);
            ToolStripMenuItemNickNameSettings.Text = "Nick Name Settings";
            ToolStripMenuItemNickNameSettings.Click += ToolStripMenuItemNickNameSettings_Click;
            // 
            // ToolStripMenuItemCustomUserGroup
            // 
            ToolStripMenuItemCustomUserGroup.Enabled = false;
            ToolStripMenuItemCustomUserGroup.Name = "ToolStripMenuItemCustomUserGroup";
            ToolStripMenuItemCustomUserGroup.Size = new System.Drawing.Size(226, 22);
            ToolStripMenuItemCustomUserGroup.Text = "Custom User Group";
            ToolStripMenuItemCustomUserGroup.Click += ToolStripMenuItemCustomUserGroup_Click;
            // 
            // toolStripSeparator11
            // 
            toolStripSeparator11.Name = "toolStripSeparator11";
            toolStripSeparator11.Size = new System.Drawing.Size(223, 6);
            // 
            // ToolStripMenuItemRestoreFromBackup
            // 
            ToolStripMenuItemRestoreFromBackup.Enabled = false;
            ToolStripMenuItemRestoreFromBackup.Name = "ToolStripMenuItemRestoreFromBackup";
            ToolStripMenuItemRestoreFromBackup.Size = new System.Drawing.Size(226, 22);
            ToolStripMenuItemRestoreFromBackup.Text = "Restore triggers from backup";
            ToolStripMenuItemRestoreFromBackup.Click += ToolStripMenuItemRestoreFromBackup_Click;
            // 
            // toolStripSeparator10
            // 
            toolStripSeparator10.Name = "toolStripSeparator10";
            toolStripSeparator10.Size = new System.Drawing.Size(223, 6);
            // 
            // ToolStripMenuItemSendTestOperations
            // 
            ToolStripMenuItemSendTestOperations.Enabled = false;
            ToolStripMenuItemSendTestOperations.Name = "ToolStripMenuItemSendTestOperations";
            ToolStripMenuItemSendTestOperations.Size = new System.Drawing.Size(226, 22);
            ToolStripMenuItemSendTestOperations.Text = "Send Test Operations";
            ToolStripMenuItemSendTestOperations.Click += ToolStripMenuItemSendTestOperations_Click;
            // 
            // ToolStripMenuItemServiceContainer
            // 
            ToolStripMenuItemServiceContainer.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { ToolStripMenuItemTanuEsa3WebSocket, ToolStripMenuItemOBSWebSocket5, ToolStripMenuItemStreamLabsDesktop, ToolStripMenuItemVTubeStudio, ToolStripMenuItemTwitchAccountMain, ToolStripMenuItemTwitchAccountSub });
            ToolStripMenuItemServiceContainer.Enabled = false;
            ToolStripMenuItemServiceContainer.Name = "ToolStripMenuItemServiceContainer";
            ToolStripMenuItemServiceContainer.Size = new System.Drawing.Size(61, 20);
            ToolStripMenuItemServiceContainer.Text = "Services";
            // 
            // ToolStripMenuItemTanuEsa3WebSocket
            // 
            ToolStripMenuItemTanuEsa3WebSocket.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { ToolStripMenuItemTE3WSStart, ToolStripMenuItemTE3WSStop });
            ToolStripMenuItemTanuEsa3WebSocket.Name = "ToolStripMenuItemTanuEsa3WebSocket";
            ToolStripMenuItemTanuEsa3WebSocket.Size = new System.Drawing.Size(205, 22);
            ToolStripMenuItemTanuEsa3WebSocket.Text = "TanuEsa3 WebSocket";
            // 
            // ToolStripMenuItemTE3WSStart
            // 
            ToolStripMenuItemTE3WSStart.Name = "ToolStripMenuItemTE3WSStart";
            ToolStripMenuItemTE3WSStart.Size = new System.Drawing.Size(98, 22);
            ToolStripMenuItemTE3WSStart.Text = "Start";
            ToolStripMenuItemTE3WSStart.Click += ToolStripMenuItemTE3WSStart_Click;
            // 
            // ToolStripMenuItemTE3WSStop
            // 
            ToolStripMenuItemTE3WSStop.Name = "ToolStripMenuItemTE3WSStop";
            ToolStripMenuItemTE3WSStop.Size = new System.Drawing.Size(98, 22);
            ToolStripMenuItemTE3WSStop.Text = "Stop";
            ToolStripMenuItemTE3WSStop.Click += ToolStripMenuItemTE3WSStop_Click;
            // 
            // ToolStripMenuItemOBSWebSocket5
            // 
            ToolStripMenuItemOBSWebSocket5.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { ToolStripMenuItemOBSWS5Start, ToolStripMenuItemOBSWS5Stop, ToolStripMenuItemOBSWS5GetSceneList });
            ToolStripMenuItemOBSWebSocket5.Name = "ToolStripMenuItemOBSWebSocket5";
            ToolStripMenuItemOBSWebSocket5.Size = new System.Drawing.Size(205, 22);
            ToolStripMenuItemOBSWebSocket5.Text = "OBS WebSocket 5";
            // 
            // ToolStripMenuItemOBSWS5Start
            // 
            ToolStripMenuItemOBSWS5Start.Name = "ToolStripMenuItemOBSWS5Start";
            ToolStripMenuItemOBSWS5Start.Size = new System.Drawing.Size(147, 22);
            ToolStripMenuItemOBSWS5Start.Text = "Start";
            ToolStripMenuItemOBSWS5Start.Click += ToolStripMenuItemOBSWS5Start_Click;
            // 
            // ToolStripMenuItemOBSWS5Stop
            // 
            ToolStripMenuItemOBSWS5Stop.Name = "ToolStripMenuItemOBSWS5Stop";
            ToolStripMenuItemOBSWS5Stop.Size = new System.Drawing.Size(147, 22);
            ToolStripMenuItemOBSWS5Stop.Text = "Stop";
            ToolStripMenuItemOBSWS5Stop.Click += ToolStripMenuItemOBSWS5Stop_Click;
            // 
            // ToolStripMenuItemOBSWS5GetSceneList
            // 
            ToolStripMenuItemOBSWS5GetSceneList.Name = "ToolStripMenuItemOBSWS5GetSceneList";
            ToolStripMenuItemOBSWS5GetSceneList.Size = new System.Drawing.Size(147, 22);
            ToolStripMenuItemOBSWS5GetSceneList.Text = "Get Scene List";
            ToolStripMenuItemOBSWS5GetSceneList.Click += ToolStripMenuItemOBSWS5GetSceneList_Click;
            // 
            // ToolStripMenuItemStreamLabsDesktop
            // 
            ToolStripMenuItemStreamLabsDesktop.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { ToolStripMenuItemSLOBSGetSceneList });
            ToolStripMenuItemStreamLabsDesktop.Name = "ToolStripMenuItemStreamLabsDesktop";
            ToolStripMenuItemStreamLabsDesktop.Size = new System.Drawing.Size(205, 22);
            ToolStripMenuItemStreamLabsDesktop.Text = "StreamLabs Desktop";
            // 
            // ToolStripMenuItemSLOBSGetSceneList
            // 
            ToolStripMenuItemSLOBSGetSceneList.Name = "ToolStripMenuItemSLOBSGetSceneList";
            ToolStripMenuItemSLOBSGetSceneList.Size = new System.Drawing.Size(147, 22);
            ToolStripMenuItemSLOBSGetSceneList.Text = "Get Scene List";
            ToolStripMenuItemSLOBSGetSceneList.Click += ToolStripMenuItemSLOBSGetSceneList_Click;
            // 
            // ToolStripMenuItemVTubeStudio
            // 
            ToolStripMenuItemVTubeStudio.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { ToolStripMenuItemVTSWSStart, ToolStripMenuItemVTSWSStop, ToolStripMenuItemVTSGetModelList });
            ToolStripMenuItemVTubeStudio.Name = "ToolStripMenuItemVTubeStudio";
            ToolStripMenuItemVTubeStudio.Size = new System.Drawing.Size(205, 22);
            ToolStripMenuItemVTubeStudio.Text = "VTube Studio WebSocket";
            // 
            // ToolStripMenuItemVTSWSStart
            // 
            ToolStripMenuItemVTSWSStart.Name = "ToolStripMenuItemVTSWSStart";
            ToolStripMenuItemVTSWSStart.Size = new System.Drawing.Size(150, 22);
            ToolStripMenuItemVTSWSStart.Text = "Start";
            ToolStripMenuItemVTSWSStart.Click += ToolStripMenuItemVTSWSStart_Click;
            // 
            // ToolStripMenuItemVTSWSStop
            // 
            ToolStripMenuItemVTSWSStop.Name = "ToolStripMenuItemVTSWSStop";
            ToolStripMenuItemVTSWSStop.Size = new System.Drawing.Size(150, 22);
            ToolStripMenuItemVTSWSStop.Text = "Stop";
            ToolStripMenuItemVTSWSStop.Click += ToolStripMenuItemVTSWSStop_Click;
            // 
            // ToolStripMenuItemVTSGetModelList
            // 
            ToolStripMenuItemVTSGetModelList.Name = "ToolStripMenuItemVTSGetModelList";
            ToolStripMenuItemVTSGetModelList.Size = new System.Drawing.Size(150, 22);
            ToolStripMenuItemVTSGetModelList.Text = "Get Model List";
            ToolStripMenuItemVTSGetModelList.Click += ToolStripMenuItemVTSGetModelList_Click;
            // 
            // ToolStripMenuItemTwitchAccountMain
            // 
            ToolStripMenuItemTwitchAccountMain.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { ToolStripMenuItemTwitchAccountMainStart, ToolStripMenuItemTwitchAccountMainStop, ToolStripMenuItemTwitchGetChannelPointList, ToolStripMenuItemReceiveTestMessage, ToolStripMenuItemReceiveTestEventSub, ToolStripMenuItemForceReconnectEventSub });
            ToolStripMenuItemTwitchAccountMain.Name = "ToolStripMenuItemTwitchAccountMain";
            ToolStripMenuItemTwitchAccountMain.Size = new System.Drawing.Size(205, 22);
            ToolStripMenuItemTwitchAccountMain.Text = "Twitch Account Main";
            // 
            // ToolStripMenuItemTwitchAccountMainStart
            // 
            ToolStripMenuItemTwitchAccountMainStart.Name = "ToolStripMenuItemTwitchAccountMainStart";
            ToolStripMenuItemTwitchAccountMainStart.Size = new System.Drawing.Size(190, 22);
            ToolStripMenuItemTwitchAccountMainStart.Text = "Start";
            ToolStripMenuItemTwitchAccountMainStart.Click += ToolStripMenuItemTwitchAccountMainStart_Click;
            // 
            // ToolStripMenuItemTwitchAccountMainStop
            // 
            ToolStripMenuItemTwitchAccountMainStop.Name = "ToolStripMenuItemTwitchAccountMainStop";
            ToolStripMenuItemTwitchAccountMainStop.Size = new System.Drawing.Size(190, 22);
            ToolStripMenuItemTwitchAccountMainStop.Text = "Stop";
            ToolStripMenuItemTwitchAccountMainStop.Click += ToolStripMenuItemTwitchAccountMainStop_Click;
            // 
            // ToolStripMenuItemTwitchGetChannelPointList
            // 
            ToolStripMenuItemTwitchGetChannelPointList.Name = "ToolStripMenuItemTwitchGetChannelPointList";
            ToolStripMenuItemTwitchGetChannelPointList.Size = new System.Drawing.Size(190, 22);
            ToolStripMenuItemTwitchGetChannelPointList.Text = "Get Channel Point List";
            ToolStripMenuItemTwitchGetChannelPointList.Click += ToolStripMenuItemGetChannelPointList_Click;
            // 
            // ToolStripMenuItemReceiveTestMessage
            // 
            ToolStripMenuItemReceiveTestMessage.Name = "ToolStripMenuItemReceiveTestMessage";
            ToolStripMenuItemReceiveTestMessage.Size = new System.Drawing.Size(190, 22);
            ToolStripMenuItemReceiveTestMessage.Text = "Receive Test Message";
            ToolStripMenuItemReceiveTestMessage.Click += ToolStripMenuItemReceiveTestMessage_Click;
            // 
            // ToolStripMenuItemReceiveTestEventSub
            // 
            ToolStripMenuItemReceiveTestEventSub.Name = "ToolStripMenuItemReceiveTestEventSub";
            ToolStripMenuItemReceiveTestEventSub.Size = new System.Drawing.Size(190, 22);
            ToolStripMenuItemReceiveTestEventSub.Text = "Receive Test EventSub";
            ToolStripMenuItemReceiveTestEventSub.Click += ToolStripMenuItemReceiveTestEventSub_Click;
            // 
            // ToolStripMenuItemForceReconnectEventSub
            // 
            ToolStripMenuItemForceReconnectEventSub.Name = "ToolStripMenuItemForceReconnectEventSub";
            ToolStripMenuItemForceReconnectEventSub.Size = new System.Drawing.Size(190, 22);
            ToolStripMenuItemForceReconnectEventSub.Text = "Force Reconnect EventSub";
            ToolStripMenuItemForceReconnectEventSub.Click += ToolStripMenuItemForceReconnectEventSub_Click;
            // 
            // ToolStripMenuItemTwitchAccountSub
            // 
            ToolStripMenuItemTwitchAccountSub.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { ToolStripMenuItemTwitchSubAccountStart, ToolStripMenuItemTwitchSubAccountStop });
            ToolStripMenuItemTwitchAccountSub.Name = "ToolStripMenuItemTwitchAccountSub";
            ToolStripMenuItemTwitchAccountSub.Size = new System.Drawing.Size(205, 22);
            ToolStripMenuItemTwitchAccountSub.Text = "Twitch Account Sub";
            // 
            // ToolStripMenuItemTwitchSubAccountStart
            // 
            ToolStripMenuItemTwitchSubAccountStart.Name = "ToolStripMenuItemTwitchSubAccountStart";
            ToolStripMenuItemTwitchSubAccountStart.Size = new System.Drawing.Size(98, 22);
            ToolStripMenuItemTwitchSubAccountStart.Text = "Start";
            ToolStripMenuItemTwitchSubAccountStart.Click += ToolStripMenuItemTwitchSubAccountStart_Click;
            // 
            // ToolStripMenuItemTwitchSubAccountStop
            // 
            ToolStripMenuItemTwitchSubAccountStop.Name = "ToolStripMenuItemTwitchSubAccountStop";
            ToolStripMenuItemTwitchSubAccountStop.Size = new System.Drawing.Size(98, 22);
            ToolStripMenuItemTwitchSubAccountStop.Text = "Stop";
            ToolStripMenuItemTwitchSubAccountStop.Click += ToolStripMenuItemTwitchSubAccountStop_Click;
            // 
            // ToolStripMenuItemInformationContainer
            // 
            ToolStripMenuItemInformationContainer.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { ToolStripMenuItemAppInfo, ToolStripMenuItemOpenTanuEsaFolder, ToolStripMenuItemTutorial, toolStripSeparator2, ToolStripMenuItemChannelActivities, toolStripSeparator7, ToolStripMenuItemBrowserExtention, toolStripSeparator8, ToolStripMenuItemOpenDiscordServer });
            ToolStripMenuItemInformationContainer.Name = "ToolStripMenuItemInformationContainer";
            ToolStripMenuItemInformationContainer.Size = new System.Drawing.Size(86, 20);
            ToolStripMenuItemInformationContainer.Text = "Informations";
            // 
            // ToolStripMenuItemAppInfo
            // 
            ToolStripMenuItemAppInfo.Name = "ToolStripMenuItemAppInfo";
            ToolStripMenuItemAppInfo.Size = new System.Drawing.Size(212, 22);
            ToolStripMenuItemAppInfo.Text = "App Info";
            ToolStripMenuItemAppInfo.Click += ToolStripMenuItemAppInfo_Click;
            // 
            // ToolStripMenuItemOpenTanuEsaFolder
            // 
            ToolStripMenuItemOpenTanuEsaFolder.Name = "ToolStripMenuItemOpenTanuEsaFolder";
            ToolStripMenuItemOpenTanuEsaFolder.Size = new System.Drawing.Size(212, 22);
            ToolStripMenuItemOpenTanuEsaFolder.Text = "Open TanuEsa Folder";
            ToolStripMenuItemOpenTanuEsaFolder.Click += ToolStripMenuItemOpenTanuEsaFolder_Click;
            // 
            // ToolStripMenuItemTutorial
            // 
            ToolStripMenuItemTutorial.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { ToolStripMenuItemGeneralTutorial, ToolStripMenuItemHowToAddOperation, ToolStripMenuItemHowToEditPosition, ToolStripMenuItemHowToMakeGachaAutomatically, ToolStripMenuItemCapableVariables });
            ToolStripMenuItemTutorial.Name = "ToolStripMenuItemTutorial";
            ToolStripMenuItemTutorial.Size = new System.Drawing.Size(212, 22);
            ToolStripMenuItemTutorial.Text = "Tutorial";
            // 
            // ToolStripMenuItemGeneralTutorial
            // 
            ToolStripMenuItemGeneralTutorial.Name = "ToolStripMenuItemGeneralTutorial";
            ToolStripMenuItemGeneralTutorial.Size = new System.Drawing.Size(254, 22);
            ToolStripMenuItemGeneralTutorial.Text = "General Tutorial";
            ToolStripMenuItemGeneralTutorial.Click += ToolStripMenuItemGeneralTutorial_Click;
            // 
            // ToolStripMenuItemHowToAddOperation
            // 
            ToolStripMenuItemHowToAddOperation.Name = "ToolStripMenuItemHowToAddOperation";
            ToolStripMenuItemHowToAddOperation.Size = new System.Drawing.Size(254, 22);
            ToolStripMenuItemHowToAddOperation.Text = "How to add Operation";
            ToolStripMenuItemHowToAddOperation.Click += ToolStripMenuItemHowToAddOperation_Click;
            // 
            // ToolStripMenuItemHowToEditPosition
            // 
            ToolStripMenuItemHowToEditPosition.Name = "ToolStripMenuItemHowToEditPosition";
            ToolStripMenuItemHowToEditPosition.Size = new System.Drawing.Size(254, 22);
            ToolStripMenuItemHowToEditPosition.Text = "How to edit Position";
            ToolStripMenuItemHowToEditPosition.Click += ToolStripMenuItemHowToEditPosition_Click;
            // 
            // ToolStripMenuItemHowToMakeGachaAutomatically
            // 
            ToolStripMenuItemHowToMakeGachaAutomatically.Name = "ToolStripMenuItemHowToMakeGachaAutomatically";
            ToolStripMenuItemHowToMakeGachaAutomatically.Size = new System.Drawing.Size(254, 22);
            ToolStripMenuItemHowToMakeGachaAutomatically.Text = "How to make Gacha automatically";
            ToolStripMenuItemHowToMakeGachaAutomatically.Click += ToolStripMenuItemHowToMakeGachaAutomatically_Click;
            // 
            // ToolStripMenuItemCapableVariables
            // 
            ToolStripMenuItemCapableVariables.Name = "ToolStripMenuItemCapableVariables";
            ToolStripMenuItemCapableVariables.Size = new System.Drawing.Size(254, 22);
            ToolStripMenuItemCapableVariables.Text = "Capable Variables";
            ToolStripMenuItemCapableVariables.Click += ToolStripMenuItemCapableVariables_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(209, 6);
            // 
            // ToolStripMenuItemChannelActivities
            // 
            ToolStripMenuItemChannelActivities.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { ToolStripMenuItemSaveActivities, toolStripSeparator4, ToolStripMenuItemChannelActivitiesReset, ToolStripMenuItemClearChattedUser });
            ToolStripMenuItemChannelActivities.Name = "ToolStripMenuItemChannelActivities";
            ToolStripMenuItemChannelActivities.Size = new System.Drawing.Size(212, 22);
            ToolStripMenuItemChannelActivities.Text = "Channel Activities";
            // 
            // ToolStripMenuItemSaveActivities
            // 
            ToolStripMenuItemSaveActivities.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { ToolStripMenuItemSaveAllActivities, toolStripSeparator3, ToolStripMenuItemSaveChatUsers, ToolStripMenuItemSaveChannelPointRedemption, ToolStripMenuItemSaveSubscriptions, ToolStripMenuItemSaveCheers, ToolStripMenuItemSaveRaids, ToolStripMenuItemSaveFollow });
            ToolStripMenuItemSaveActivities.Name = "ToolStripMenuItemSaveActivities";
            ToolStripMenuItemSaveActivities.Size = new System.Drawing.Size(170, 22);
            ToolStripMenuItemSaveActivities.Text = "Save Activities";
            // 
            // ToolStripMenuItemSaveAllActivities
            // 
            ToolStripMenuItemSaveAllActivities.Name = "ToolStripMenuItemSaveAllActivities";
            ToolStripMenuItemSaveAllActivities.Size = new System.Drawing.Size(220, 22);
            ToolStripMenuItemSaveAllActivities.Text = "All Activities";
            ToolStripMenuItemSaveAllActivities.Click += ToolStripMenuItemSaveAllActivities_Click;
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(217, 6);
            // 
            // ToolStripMenuItemSaveChatUsers
            // 
            ToolStripMenuItemSaveChatUsers.Name = "ToolStripMenuItemSaveChatUsers";
            ToolStripMenuItemSaveChatUsers.Size = new System.Drawing.Size(220, 22);
            ToolStripMenuItemSaveChatUsers.Text = "Chat Users";
            ToolStripMenuItemSaveChatUsers.Click += ToolStripMenuItemSaveChatUsers_Click;
            // 
            // ToolStripMenuItemSaveChannelPointRedemption
            // 
            ToolStripMenuItemSaveChannelPointRedemption.Name = "ToolStripMenuItemSaveChannelPointRedemption";
            ToolStripMenuItemSaveChannelPointRedemption.Size = new System.Drawing.Size(220, 22);
            ToolStripMenuItemSaveChannelPointRedemption.Text = "Channel Point Redemptions";
            ToolStripMenuItemSaveChannelPointRedemption.Click += ToolStripMenuItemSaveChannelPointRedemption_Click;
            // 
            // ToolStripMenuItemSaveSubscriptions
            // 
            ToolStripMenuItemSaveSubscriptions.Name = "ToolStripMenuItemSaveSubscriptions";
            ToolStripMenuItemSaveSubscriptions.Size = new System.Drawing.Size(220, 22);
            ToolStripMenuItemSaveSubscriptions.Text = "Subscriptions";
            ToolStripMenuItemSaveSubscriptions.Click += ToolStripMenuItemSaveSubscriptions_Click;
            // 
            // ToolStripMenuItemSaveCheers
            // 
            ToolStripMenuItemSaveCheers.Name = "ToolStripMenuItemSaveCheers";
            ToolStripMenuItemSaveCheers.Size = new System.Drawing.Size(220, 22);
            ToolStripMenuItemSaveCheers.Text = "Cheers";
            ToolStripMenuItemSaveCheers.Click += ToolStripMenuItemSaveCheers_Click;
            // 
            // ToolStripMenuItemSaveRaids
            // 
            ToolStripMenuItemSaveRaids.Name = "ToolStripMenuItemSaveRaids";
            ToolStripMenuItemSaveRaids.Size = new System.Drawing.Size(220, 22);
            ToolStripMenuItemSaveRaids.Text = "Raid";
            ToolStripMenuItemSaveRaids.Click += ToolStripMenuItemSaveRaids_Click;
            // 
            // ToolStripMenuItemSaveFollow
            // 
            ToolStripMenuItemSaveFollow.Name = "ToolStripMenuItemSaveFollow";
            ToolStripMenuItemSaveFollow.Size = new System.Drawing.Size(220, 22);
            ToolStripMenuItemSaveFollow.Text = "Follow";
            ToolStripMenuItemSaveFollow.Click += ToolStripMenuItemSaveFollow_Click;
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new System.Drawing.Size(167, 6);
            // 
            // ToolStripMenuItemChannelActivitiesReset
            // 
            ToolStripMenuItemChannelActivitiesReset.Name = "ToolStripMenuItemChannelActivitiesReset";
            ToolStripMenuItemChannelActivitiesReset.Size = new System.Drawing.Size(170, 22);
            ToolStripMenuItemChannelActivitiesReset.Text = "Reset";
            ToolStripMenuItemChannelActivitiesReset.Click += ToolStripMenuItemChannelActivitiesReset_Click;
            // 
            // ToolStripMenuItemClearChattedUser
            // 
            ToolStripMenuItemClearChattedUser.Name = "ToolStripMenuItemClearChattedUser";
            ToolStripMenuItemClearChattedUser.Size = new System.Drawing.Size(170, 22);
            ToolStripMenuItemClearChattedUser.Text = "Clear Chatted User";
            ToolStripMenuItemClearChattedUser.Click += ToolStripMenuItemClearChattedUser_Click;
            // 
            // toolStripSeparator7
            // 
            toolStripSeparator7.Name = "toolStripSeparator7";
            toolStripSeparator7.Size = new System.Drawing.Size(209, 6);
            // 
            // ToolStripMenuItemBrowserExtention
            // 
            ToolStripMenuItemBrowserExtention.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { ToolStripMenuItemCustomDockURL, ToolStripMenuItemCustomDockWithOBSConnection });
            ToolStripMenuItemBrowserExtention.Name = "ToolStripMenuItemBrowserExtention";
            ToolStripMenuItemBrowserExtention.Size = new System.Drawing.Size(212, 22);
            ToolStripMenuItemBrowserExtention.Text = "Browser Extention";
            // 
            // ToolStripMenuItemCustomDockURL
            // 
            ToolStripMenuItemCustomDockURL.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { ToolStripMenuItemCustomDockURLCopyURL, ToolStripMenuItemCustomDockURLShowQRCode });
            ToolStripMenuItemCustomDockURL.Enabled = false;
            ToolStripMenuItemCustomDockURL.Name = "ToolStripMenuItemCustomDockURL";
            ToolStripMenuItemCustomDockURL.Size = new System.Drawing.Size(186, 22);
            ToolStripMenuItemCustomDockURL.Text = "Custom Dock URL";
            // 
            // ToolStripMenuItemCustomDockURLCopyURL
            // 
            ToolStripMenuItemCustomDockURLCopyURL.Name = "ToolStripMenuItemCustomDockURLCopyURL";
            ToolStripMenuItemCustomDockURLCopyURL.Size = new System.Drawing.Size(152, 22);
            ToolStripMenuItemCustomDockURLCopyURL.Text = "Copy URL";
            ToolStripMenuItemCustomDockURLCopyURL.Click += ToolStripMenuItemCustomDockURLCopyURL_Click;
            // 
            // ToolStripMenuItemCustomDockURLShowQRCode
            // 
            ToolStripMenuItemCustomDockURLShowQRCode.Name = "ToolStripMenuItemCustomDockURLShowQRCode";
            ToolStripMenuItemCustomDockURLShowQRCode.Size = new System.Drawing.Size(152, 22);
            ToolStripMenuItemCustomDockURLShowQRCode.Text = "Show QR Code";
            ToolStripMenuItemCustomDockURLShowQRCode.Click += ToolStripMenuItemCustomDockURLShowQRCode_Click;
            // 
            // ToolStripMenuItemCustomDockWithOBSConnection
            // 
            ToolStripMenuItemCustomDockWithOBSConnection.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { ToolStripMenuItemWithOBSConnectionCopyURL, ToolStripMenuItemWithOBSConnectionShowQRCode });
            ToolStripMenuItemCustomDockWithOBSConnection.Enabled = false;
            ToolStripMenuItemCustomDockWithOBSConnection.Name = "ToolStripMenuItemCustomDockWithOBSConnection";
            ToolStripMenuItemCustomDockWithOBSConnection.Size = new System.Drawing.Size(186, 22);
            ToolStripMenuItemCustomDockWithOBSConnection.Text = "with OBS Connection";
            // 
            // ToolStripMenuItemWithOBSConnectionCopyURL
            // 
            ToolStripMenuItemWithOBSConnectionCopyURL.Name = "ToolStripMenuItemWithOBSConnectionCopyURL";
            ToolStripMenuItemWithOBSConnectionCopyURL.Size = new System.Drawing.Size(152, 22);
            ToolStripMenuItemWithOBSConnectionCopyURL.Text = "Copy URL";
            ToolStripMenuItemWithOBSConnectionCopyURL.Click += ToolStripMenuItemWithOBSConnectionCopyURL_Click;
            // 
            // ToolStripMenuItemWithOBSConnectionShowQRCode
            // 
            ToolStripMenuItemWithOBSConnectionShowQRCode.Name = "ToolStripMenuItemWithOBSConnectionShowQRCode";
            ToolStripMenuItemWithOBSConnectionShowQRCode.Size = new System.Drawing.Size(152, 22);
            ToolStripMenuItemWithOBSConnectionShowQRCode.Text = "Show QR Code";
            ToolStripMenuItemWithOBSConnectionShowQRCode.Click += ToolStripMenuItemWithOBSConnectionShowQRCode_Click;
            // 
            // toolStripSeparator8
            // 
            toolStripSeparator8.Name = "toolStripSeparator8";
            toolStripSeparator8.Size = new System.Drawing.Size(209, 6);
            // 
            // ToolStripMenuItemOpenDiscordServer
            // 
            ToolStripMenuItemOpenDiscordServer.Name = "ToolStripMenuItemOpenDiscordServer";
            ToolStripMenuItemOpenDiscordServer.Size = new System.Drawing.Size(212, 22);
            ToolStripMenuItemOpenDiscordServer.Text = "Discord Server for Support";
            ToolStripMenuItemOpenDiscordServer.Click += ToolStripMenuItemOpenDiscordServer_Click;
            // 
            // TableLayoutPanelParent
            // 
            TableLayoutPanelParent.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            TableLayoutPanelParent.ColumnCount = 2;
            TableLayoutPanelParent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 192F));
            TableLayoutPanelParent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            TableLayoutPanelParent.Controls.Add(TabControlLogs, 1, 0);
            TableLayoutPanelParent.Controls.Add(TableLayoutPanelMainLeft, 0, 0);
            TableLayoutPanelParent.Dock = System.Windows.Forms.DockStyle.Fill;
            TableLayoutPanelParent.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            TableLayoutPanelParent.Location = new System.Drawing.Point(0, 24);
            TableLayoutPanelParent.Name = "TableLayoutPanelParent";
            TableLayoutPanelParent.RowCount = 1;
            TableLayoutPanelParent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            TableLayoutPanelParent.Size = new System.Drawing.Size(640, 240);
            TableLayoutPanelParent.TabIndex = 2;
            // 
            // TabControlLogs
            // 
            TabControlLogs.Controls.Add(TabPageSystemMessage);
            TabControlLogs.Controls.Add(TabPageChatLog);
            TabControlLogs.Controls.Add(TabPageRegisteredButtons);
            TabControlLogs.Controls.Add(TabPageCPAvailability);
            TabControlLogs.Controls.Add(TabPageTanuNotifier);
            TabControlLogs.Cursor = System.Windows.Forms.Cursors.Default;
            TabControlLogs.Dock = System.Windows.Forms.DockStyle.Fill;
            TabControlLogs.HotTrack = true;
            TabControlLogs.Location = new System.Drawing.Point(195, 3);
            TabControlLogs.Name = "TabControlLogs";
            TabControlLogs.SelectedIndex = 0;
            TabControlLogs.Size = new System.Drawing.Size(442, 234);
            TabControlLogs.TabIndex = 3;
            // 
            // TabPageSystemMessage
            // 
            TabPageSystemMessage.Controls.Add(TableLayoutPanelSystemLogMainTable);
            TabPageSystemMessage.Location = new System.Drawing.Point(4, 22);
            TabPageSystemMessage.Name = "TabPageSystemMessage";
            TabPageSystemMessage.Padding = new System.Windows.Forms.Padding(3);
            TabPageSystemMessage.Size = new System.Drawing.Size(434, 208);
            TabPageSystemMessage.TabIndex = 0;
            TabPageSystemMessage.Text = "System Message";
            TabPageSystemMessage.UseVisualStyleBackColor = true;
            // 
            // TableLayoutPanelSystemLogMainTable
            // 
            TableLayoutPanelSystemLogMainTable.ColumnCount = 1;
            TableLayoutPanelSystemLogMainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            TableLayoutPanelSystemLogMainTable.Controls.Add(TextBoxSystemLog, 0, 0);
            TableLayoutPanelSystemLogMainTable.Controls.Add(TableLayoutPanelSystemLogBottomTable, 0, 1);
            TableLayoutPanelSystemLogMainTable.Dock = System.Windows.Forms.DockStyle.Fill;
            TableLayoutPanelSystemLogMainTable.Location = new System.Drawing.Point(3, 3);
            TableLayoutPanelSystemLogMainTable.Name = "TableLayoutPanelSystemLogMainTable";
            TableLayoutPanelSystemLogMainTable.RowCount = 2;
            TableLayoutPanelSystemLogMainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            TableLayoutPanelSystemLogMainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            TableLayoutPanelSystemLogMainTable.Size = new System.Drawing.Size(428, 202);
            TableLayoutPanelSystemLogMainTable.TabIndex = 1;
            // 
            // TextBoxSystemLog
            // 
            TextBoxSystemLog.Dock = System.Windows.Forms.DockStyle.Fill;
            TextBoxSystemLog.Location = new System.Drawing.Point(3, 3);
            TextBoxSystemLog.MaxLength = 0;
            TextBoxSystemLog.Multiline = true;
            TextBoxSystemLog.Name = "TextBoxSystemLog";
            TextBoxSystemLog.ReadOnly = true;
            TextBoxSystemLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            TextBoxSystemLog.Size = new System.Drawing.Size(422, 156);
            TextBoxSystemLog.TabIndex = 1;
            TextBoxSystemLog.WordWrap = false;
            // 
            // TableLayoutPanelSystemLogBottomTable
            // 
            TableLayoutPanelSystemLogBottomTable.ColumnCount = 2;
            TableLayoutPanelSystemLogBottomTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            TableLayoutPanelSystemLogBottomTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            TableLayoutPanelSystemLogBottomTable.Controls.Add(ButtonOpenSystemLogFolder, 0, 0);
            TableLayoutPanelSystemLogBottomTable.Controls.Add(ButtonClearSystemLog, 0, 0);
            TableLayoutPanelSystemLogBottomTable.Dock = System.Windows.Forms.DockStyle.Fill;
            TableLayoutPanelSystemLogBottomTable.Location = new System.Drawing.Point(3, 165);
            TableLayoutPanelSystemLogBottomTable.Name = "TableLayoutPanelSystemLogBottomTable";
            TableLayoutPanelSystemLogBottomTable.RowCount = 1;
            TableLayoutPanelSystemLogBottomTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            TableLayoutPanelSystemLogBottomTable.Size = new System.Drawing.Size(422, 34);
            TableLayoutPanelSystemLogBottomTable.TabIndex = 0;
            // 
            // ButtonOpenSystemLogFolder
            // 
            ButtonOpenSystemLogFolder.Anchor = System.Windows.Forms.AnchorStyles.Left;
            ButtonOpenSystemLogFolder.Location = new System.Drawing.Point(214, 5);
            ButtonOpenSystemLogFolder.Name = "ButtonOpenSystemLogFolder";
            ButtonOpenSystemLogFolder.Size = new System.Drawing.Size(163, 23);
            ButtonOpenSystemLogFolder.TabIndex = 2;
            ButtonOpenSystemLogFolder.Text = "Open System Log Directory";
            ButtonOpenSystemLogFolder.UseVisualStyleBackColor = true;
            ButtonOpenSystemLogFolder.Click += ButtonOpenSystemLogFolder_Click;
            // 
            // ButtonClearSystemLog
            // 
            ButtonClearSystemLog.Anchor = System.Windows.Forms.AnchorStyles.Right;
            ButtonClearSystemLog.Location = new System.Drawing.Point(71, 5);
            ButtonClearSystemLog.Name = "ButtonClearSystemLog";
            ButtonClearSystemLog.Size = new System.Drawing.Size(137, 23);
            ButtonClearSystemLog.TabIndex = 0;
            ButtonClearSystemLog.Text = "Clear System Log";
            ButtonClearSystemLog.UseVisualStyleBackColor = true;
            ButtonClearSystemLog.Click += ButtonClearSystemLog_Click;
            // 
            // TabPageChatLog
            // 
            TabPageChatLog.Controls.Add(TableLayoutPanelChatLogMainTable);
            TabPageChatLog.Location = new System.Drawing.Point(4, 22);
            TabPageChatLog.Name = "TabPageChatLog";
            TabPageChatLog.Padding = new System.Windows.Forms.Padding(3);
            TabPageChatLog.Size = new System.Drawing.Size(434, 208);
            TabPageChatLog.TabIndex = 1;
            TabPageChatLog.Text = "Chat Log";
            TabPageChatLog.UseVisualStyleBackColor = true;
            // 
            // TableLayoutPanelChatLogMainTable
            // 
            TableLayoutPanelChatLogMainTable.ColumnCount = 1;
            TableLayoutPanelChatLogMainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            TableLayoutPanelChatLogMainTable.Controls.Add(TextBoxChatLog, 0, 0);
            TableLayoutPanelChatLogMainTable.Controls.Add(TableLayoutPanelChatLogBottomTable, 0, 1);
            TableLayoutPanelChatLogMainTable.Dock = System.Windows.Forms.DockStyle.Fill;
            TableLayoutPanelChatLogMainTable.Location = new System.Drawing.Point(3, 3);
            TableLayoutPanelChatLogMainTable.Name = "TableLayoutPanelChatLogMainTable";
            TableLayoutPanelChatLogMainTable.RowCount = 2;
            TableLayoutPanelChatLogMainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            TableLayoutPanelChatLogMainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            TableLayoutPanelChatLogMainTable.Size = new System.Drawing.Size(428, 202);
            TableLayoutPanelChatLogMainTable.TabIndex = 0;
            // 
            // TextBoxChatLog
            // 
            TextBoxChatLog.Dock = System.Windows.Forms.DockStyle.Fill;
            TextBoxChatLog.Location = new System.Drawing.Point(3, 3);
            TextBoxChatLog.MaxLength = 0;
            TextBoxChatLog.Multiline = true;
            TextBoxChatLog.Name = "TextBoxChatLog";
            TextBoxChatLog.ReadOnly = true;
            TextBoxChatLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            TextBoxChatLog.Size = new System.Drawing.Size(422, 156);
            TextBoxChatLog.TabIndex = 1;
            TextBoxChatLog.WordWrap = false;
            // 
            // TableLayoutPanelChatLogBottomTable
            // 
            TableLayoutPanelChatLogBottomTable.ColumnCount = 2;
            TableLayoutPanelChatLogBottomTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            TableLayoutPanelChatLogBottomTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            TableLayoutPanelChatLogBottomTable.Controls.Add(ButtonSaveChatLog, 0, 0);
            TableLayoutPanelChatLogBottomTable.Controls.Add(ButtonClearChatLog, 0, 0);
            TableLayoutPanelChatLogBottomTable.Dock = System.Windows.Forms.DockStyle.Fill;
            TableLayoutPanelChatLogBottomTable.Location = new System.Drawing.Point(3, 165);
            TableLayoutPanelChatLogBottomTable.Name = "TableLayoutPanelChatLogBottomTable";
            TableLayoutPanelChatLogBottomTable.RowCount = 1;
            TableLayoutPanelChatLogBottomTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            TableLayoutPanelChatLogBottomTable.Size = new System.Drawing.Size(422, 34);
            TableLayoutPanelChatLogBottomTable.TabIndex = 0;
            // 
            // ButtonSaveChatLog
            // 
            ButtonSaveChatLog.Anchor = System.Windows.Forms.AnchorStyles.Left;
            ButtonSaveChatLog.Location = new System.Drawing.Point(214, 5);
            ButtonSaveChatLog.Name = "ButtonSaveChatLog";
            ButtonSaveChatLog.Size = new System.Drawing.Size(137, 23);
            ButtonSaveChatLog.TabIndex = 1;
            ButtonSaveChatLog.Text = "Save Chat Log";
            ButtonSaveChatLog.UseVisualStyleBackColor = true;
            ButtonSaveChatLog.Click += ButtonSaveChatLog_Click;
            // 
            // ButtonClearChatLog
            // 
            ButtonClearChatLog.Anchor = System.Windows.Forms.AnchorStyles.Right;
            ButtonClearChatLog.Location = new System.Drawing.Point(71, 5);
            ButtonClearChatLog.Name = "ButtonClearChatLog";
            ButtonClearChatLog.Size = new System.Drawing.Size(137, 23);
            ButtonClearChatLog.TabIndex = 0;
            ButtonClearChatLog.Text = "Clear Chat Log";
            ButtonClearChatLog.UseVisualStyleBackColor = true;
            ButtonClearChatLog.Click += ButtonClearChatLog_Click;
            // 
            // TabPageRegisteredButtons
            // 
            TabPageRegisteredButtons.AutoScroll = true;
            TabPageRegisteredButtons.BackColor = System.Drawing.SystemColors.ControlLightLight;
            TabPageRegisteredButtons.Controls.Add(FlowLayoutPanelRegisteredButtons);
            TabPageRegisteredButtons.Location = new System.Drawing.Point(4, 22);
            TabPageRegisteredButtons.Name = "TabPageRegisteredButtons";
            TabPageRegisteredButtons.Size = new System.Drawing.Size(434, 208);
            TabPageRegisteredButtons.TabIndex = 2;
            TabPageRegisteredButtons.Text = "Registered Buttons";
            // 
            // FlowLayoutPanelRegisteredButtons
            // 
            FlowLayoutPanelRegisteredButtons.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            FlowLayoutPanelRegisteredButtons.AutoScroll = true;
            FlowLayoutPanelRegisteredButtons.AutoSize = true;
            FlowLayoutPanelRegisteredButtons.Location = new System.Drawing.Point(0, 0);
            FlowLayoutPanelRegisteredButtons.Name = "FlowLayoutPanelRegisteredButtons";
            FlowLayoutPanelRegisteredButtons.Size = new System.Drawing.Size(432, 206);
            FlowLayoutPanelRegisteredButtons.TabIndex = 0;
            // 
            // TabPageCPAvailability
            // 
            TabPageCPAvailability.Controls.Add(TableLayoutPanelCPAvailabilities);
            TabPageCPAvailability.Location = new System.Drawing.Point(4, 22);
            TabPageCPAvailability.Name = "TabPageCPAvailability";
            TabPageCPAvailability.Size = new System.Drawing.Size(434, 208);
            TabPageCPAvailability.TabIndex = 3;
            TabPageCPAvailability.Text = "Channel Point Availability";
            TabPageCPAvailability.UseVisualStyleBackColor = true;
            // 
            // TableLayoutPanelCPAvailabilities
            // 
            TableLayoutPanelCPAvailabilities.BackColor = System.Drawing.SystemColors.ControlLightLight;
            TableLayoutPanelCPAvailabilities.ColumnCount = 1;
            TableLayoutPanelCPAvailabilities.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            TableLayoutPanelCPAvailabilities.Controls.Add(FlowLayoutPanelCPAvailabiles, 0, 1);
            TableLayoutPanelCPAvailabilities.Controls.Add(TableLayoutPanelCPButtonList, 0, 0);
            TableLayoutPanelCPAvailabilities.Controls.Add(LabelCPManagementDescription, 0, 2);
            TableLayoutPanelCPAvailabilities.Dock = System.Windows.Forms.DockStyle.Fill;
            TableLayoutPanelCPAvailabilities.Location = new System.Drawing.Point(0, 0);
            TableLayoutPanelCPAvailabilities.Name = "TableLayoutPanelCPAvailabilities";
            TableLayoutPanelCPAvailabilities.RowCount = 3;
            TableLayoutPanelCPAvailabilities.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            TableLayoutPanelCPAvailabilities.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            TableLayoutPanelCPAvailabilities.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            TableLayoutPanelCPAvailabilities.Size = new System.Drawing.Size(434, 208);
            TableLayoutPanelCPAvailabilities.TabIndex = 0;
            // 
            // FlowLayoutPanelCPAvailabiles
            // 
            FlowLayoutPanelCPAvailabiles.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            FlowLayoutPanelCPAvailabiles.AutoScroll = true;
            FlowLayoutPanelCPAvailabiles.AutoSize = true;
            FlowLayoutPanelCPAvailabiles.BackColor = System.Drawing.SystemColors.ControlLightLight;
            FlowLayoutPanelCPAvailabiles.Location = new System.Drawing.Point(3, 65);
            FlowLayoutPanelCPAvailabiles.Name = "FlowLayoutPanelCPAvailabiles";
            FlowLayoutPanelCPAvailabiles.Size = new System.Drawing.Size(428, 0);
            FlowLayoutPanelCPAvailabiles.TabIndex = 1;
            // 
            // TableLayoutPanelCPButtonList
            // 
            TableLayoutPanelCPButtonList.ColumnCount = 3;
            TableLayoutPanelCPButtonList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            TableLayoutPanelCPButtonList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            TableLayoutPanelCPButtonList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            TableLayoutPanelCPButtonList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            TableLayoutPanelCPButtonList.Controls.Add(ButtonAllCPOff, 2, 0);
            TableLayoutPanelCPButtonList.Controls.Add(ButtonAllCPOn, 1, 0);
            TableLayoutPanelCPButtonList.Controls.Add(ButtonCPCreate, 0, 0);
            TableLayoutPanelCPButtonList.Controls.Add(ButtonReloadManagableCPList, 0, 1);
            TableLayoutPanelCPButtonList.Controls.Add(ButtonAllCPPause, 1, 1);
            TableLayoutPanelCPButtonList.Controls.Add(ButtonAllCPResume, 2, 1);
            TableLayoutPanelCPButtonList.Dock = System.Windows.Forms.DockStyle.Fill;
            TableLayoutPanelCPButtonList.Enabled = false;
            TableLayoutPanelCPButtonList.Location = new System.Drawing.Point(3, 3);
            TableLayoutPanelCPButtonList.Name = "TableLayoutPanelCPButtonList";
            TableLayoutPanelCPButtonList.RowCount = 2;
            TableLayoutPanelCPButtonList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            TableLayoutPanelCPButtonList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            TableLayoutPanelCPButtonList.Size = new System.Drawing.Size(428, 56);
            TableLayoutPanelCPButtonList.TabIndex = 2;
            // 
            // ButtonAllCPOff
            // 
            ButtonAllCPOff.Dock = System.Windows.Forms.DockStyle.Fill;
            ButtonAllCPOff.Location = new System.Drawing.Point(287, 3);
            ButtonAllCPOff.Name = "ButtonAllCPOff";
            ButtonAllCPOff.Size = new System.Drawing.Size(138, 22);
            ButtonAllCPOff.TabIndex = 2;
            ButtonAllCPOff.Text = "All OFF";
            ButtonAllCPOff.UseVisualStyleBackColor = true;
            ButtonAllCPOff.Click += ButtonAllCPOff_Click;
            // 
            // ButtonAllCPOn
            // 
            ButtonAllCPOn.Dock = System.Windows.Forms.DockStyle.Fill;
            ButtonAllCPOn.Location = new System.Drawing.Point(145, 3);
            ButtonAllCPOn.Name = "ButtonAllCPOn";
            ButtonAllCPOn.Size = new System.Drawing.Size(136, 22);
            ButtonAllCPOn.TabIndex = 1;
            ButtonAllCPOn.Text = "All ON";
            ButtonAllCPOn.UseVisualStyleBackColor = true;
            ButtonAllCPOn.Click += ButtonAllCPOn_Click;
            // 
            // ButtonCPCreate
            // 
            ButtonCPCreate.Dock = System.Windows.Forms.DockStyle.Fill;
            ButtonCPCreate.Location = new System.Drawing.Point(3, 3);
            ButtonCPCreate.Name = "ButtonCPCreate";
            ButtonCPCreate.Size = new System.Drawing.Size(136, 22);
            ButtonCPCreate.TabIndex = 0;
            ButtonCPCreate.Text = "Create new CP";
            ButtonCPCreate.UseVisualStyleBackColor = true;
            ButtonCPCreate.Click += ButtonCPCreate_Click;
            // 
            // ButtonReloadManagableCPList
            // 
            ButtonReloadManagableCPList.Dock = System.Windows.Forms.DockStyle.Fill;
            ButtonReloadManagableCPList.Location = new System.Drawing.Point(3, 31);
            ButtonReloadManagableCPList.Name = "ButtonReloadManagableCPList";
            ButtonReloadManagableCPList.Size = new System.Drawing.Size(136, 22);
            ButtonReloadManagableCPList.TabIndex = 2;
            ButtonReloadManagableCPList.Text = "Refresh List";
            ButtonReloadManagableCPList.UseVisualStyleBackColor = true;
            ButtonReloadManagableCPList.Click += ButtonReloadManagableCPList_Click;
            // 
            // ButtonAllCPPause
            // 
            ButtonAllCPPause.Dock = System.Windows.Forms.DockStyle.Fill;
            ButtonAllCPPause.Location = new System.Drawing.Point(145, 31);
            ButtonAllCPPause.Name = "ButtonAllCPPause";
            ButtonAllCPPause.Size = new System.Drawing.Size(136, 22);
            ButtonAllCPPause.TabIndex = 1;
            ButtonAllCPPause.Text = "All Pause";
            ButtonAllCPPause.UseVisualStyleBackColor = true;
            ButtonAllCPPause.Click += ButtonAllCPPause_Click;
            // 
            // ButtonAllCPResume
            // 
            ButtonAllCPResume.Dock = System.Windows.Forms.DockStyle.Fill;
            ButtonAllCPResume.Location = new System.Drawing.Point(287, 31);
            ButtonAllCPResume.Name = "ButtonAllCPResume";
            ButtonAllCPResume.Size = new System.Drawing.Size(138, 22);
            ButtonAllCPResume.TabIndex = 1;
            ButtonAllCPResume.Text = "All Resume";
            ButtonAllCPResume.UseVisualStyleBackColor = true;
            ButtonAllCPResume.Click += ButtonAllCPResume_Click;
            // 
            // LabelCPManagementDescription
            // 
            LabelCPManagementDescription.AutoSize = true;
            LabelCPManagementDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            LabelCPManagementDescription.Location = new System.Drawing.Point(3, 190);
            LabelCPManagementDescription.Name = "LabelCPManagementDescription";
            LabelCPManagementDescription.Size = new System.Drawing.Size(428, 18);
            LabelCPManagementDescription.TabIndex = 3;
            LabelCPManagementDescription.Text = "only rewards created by this app are managable";
            LabelCPManagementDescription.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TabPageTanuNotifier
            // 
            TabPageTanuNotifier.Controls.Add(TextBoxTanuNotifier);
            TabPageTanuNotifier.Location = new System.Drawing.Point(4, 22);
            TabPageTanuNotifier.Name = "TabPageTanuNotifier";
            TabPageTanuNotifier.Padding = new System.Windows.Forms.Padding(3);
            TabPageTanuNotifier.Size = new System.Drawing.Size(434, 208);
            TabPageTanuNotifier.TabIndex = 4;
            TabPageTanuNotifier.Text = "Notice";
            TabPageTanuNotifier.UseVisualStyleBackColor = true;
            // 
            // TextBoxTanuNotifier
            // 
            TextBoxTanuNotifier.Dock = System.Windows.Forms.DockStyle.Fill;
            TextBoxTanuNotifier.Location = new System.Drawing.Point(3, 3);
            TextBoxTanuNotifier.Multiline = true;
            TextBoxTanuNotifier.Name = "TextBoxTanuNotifier";
            TextBoxTanuNotifier.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            TextBoxTanuNotifier.Size = new System.Drawing.Size(428, 202);
            TextBoxTanuNotifier.TabIndex = 0;
            // 
            // TableLayoutPanelMainLeft
            // 
            TableLayoutPanelMainLeft.ColumnCount = 1;
            TableLayoutPanelMainLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            TableLayoutPanelMainLeft.Controls.Add(LabelLeftFrameTitle, 0, 0);
            TableLayoutPanelMainLeft.Controls.Add(ListBoxServicesHealth, 0, 1);
            TableLayoutPanelMainLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            TableLayoutPanelMainLeft.Location = new System.Drawing.Point(3, 3);
            TableLayoutPanelMainLeft.Name = "TableLayoutPanelMainLeft";
            TableLayoutPanelMainLeft.RowCount = 2;
            TableLayoutPanelMainLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            TableLayoutPanelMainLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            TableLayoutPanelMainLeft.Size = new System.Drawing.Size(186, 234);
            TableLayoutPanelMainLeft.TabIndex = 4;
            // 
            // LabelLeftFrameTitle
            // 
            LabelLeftFrameTitle.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            LabelLeftFrameTitle.AutoSize = true;
            LabelLeftFrameTitle.Location = new System.Drawing.Point(50, 13);
            LabelLeftFrameTitle.Name = "LabelLeftFrameTitle";
            LabelLeftFrameTitle.Size = new System.Drawing.Size(86, 12);
            LabelLeftFrameTitle.TabIndex = 0;
            LabelLeftFrameTitle.Text = "Services Health";
            // 
            // ListBoxServicesHealth
            // 
            ListBoxServicesHealth.Dock = System.Windows.Forms.DockStyle.Fill;
            ListBoxServicesHealth.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            ListBoxServicesHealth.FormattingEnabled = true;
            ListBoxServicesHealth.IntegralHeight = false;
            ListBoxServicesHealth.ItemHeight = 20;
            ListBoxServicesHealth.Location = new System.Drawing.Point(3, 28);
            ListBoxServicesHealth.Name = "ListBoxServicesHealth";
            ListBoxServicesHealth.Size = new System.Drawing.Size(180, 203);
            ListBoxServicesHealth.TabIndex = 1;
            ListBoxServicesHealth.DrawItem += ListBoxServicesHealth_DrawItem;
            // 
            // TanuEsa3
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(640, 286);
            Controls.Add(TableLayoutPanelParent);
            Controls.Add(TanuStatusBarContainer);
            Controls.Add(TanuMenuBarContainer);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MainMenuStrip = TanuMenuBarContainer;
            MinimumSize = new System.Drawing.Size(656, 325);
            Name = "TanuEsa3";
            Text = "TanuEsa";
            FormClosing += TanuEsa3_FormClosing;
            Load += TanuEsa3_Load;
            TanuStatusBarContainer.ResumeLayout(false);
            TanuStatusBarContainer.PerformLayout();
            TanuMenuBarContainer.ResumeLayout(false);
            TanuMenuBarContainer.PerformLayout();
            TableLayoutPanelParent.ResumeLayout(false);
            TabControlLogs.ResumeLayout(false);
            TabPageSystemMessage.ResumeLayout(false);
            TableLayoutPanelSystemLogMainTable.ResumeLayout(false);
            TableLayoutPanelSystemLogMainTable.PerformLayout();
            TableLayoutPanelSystemLogBottomTable.ResumeLayout(false);
            TabPageChatLog.ResumeLayout(false);
            TableLayoutPanelChatLogMainTable.ResumeLayout(false);
            TableLayoutPanelChatLogMainTable.PerformLayout();
            TableLayoutPanelChatLogBottomTable.ResumeLayout(false);
            TabPageRegisteredButtons.ResumeLayout(false);
            TabPageRegisteredButtons.PerformLayout();
            TabPageCPAvailability.ResumeLayout(false);
            TableLayoutPanelCPAvailabilities.ResumeLayout(false);
            TableLayoutPanelCPAvailabilities.PerformLayout();
            TableLayoutPanelCPButtonList.ResumeLayout(false);
            TabPageTanuNotifier.ResumeLayout(false);
            TabPageTanuNotifier.PerformLayout();
            TableLayoutPanelMainLeft.ResumeLayout(false);
            TableLayoutPanelMainLeft.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
