/*
 * Wires the main window to its text translations, its menu availability and the start-up of its
 * background services. ApplyTranslations and SetMenuAvailable run on the UI thread and only set
 * control properties. StartAllServices and TimerStart pass each service to CheckServiceAndBoot,
 * which starts it in a Task.Run task gated by the matching setting and returns at once without
 * waiting. Those tasks, and the Root and Butler event handlers, report errors, account status and
 * chat lines through this.Invoke, which runs the UI updater on the form's thread. If Invoke
 * throws, the update is dropped. Both Twitch tasks share butler.tanuki and call CheckValidations.
 */
using OinaryEngine;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Media;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using TE3BaseLibraries;
using TE3BaseLibraries.Enums.Root;

namespace TanuEsa3
{
#pragma warning disable CA1416 // System.Windows.Forms には、サポートされていないプラットフォーム Windows のガードが必要です

    public partial class TanuEsa3 : Form
    {
        /// <summary>
        /// Sets the visible text of every labelled control and menu item from L13n.Tp. It can be
        /// run again to refresh the same texts, because each call only assigns Text and keeps no
        /// state.
        /// </summary>
        public void ApplyTranslations()
        {
            // Every lookup uses the "Main Form" context, so a key such as "Start" always maps to
            // the same translation wherever it appears in this form.
            this.LabelLeftFrameTitle.Text = L13n.Tp("Main Form", "Services Health");
            this.TabPageSystemMessage.Text = L13n.Tp("Main Form", "System Message");
            this.TabPageChatLog.Text = L13n.Tp("Main Form", "Chat Log");
            this.TabPageRegisteredButtons.Text = L13n.Tp("Main Form", "Registered Buttons");
            // The key spelling "Managable" has to match the entry in the translation data exactly,
            // so correcting it here alone would change which text is found.
            this.TabPageCPAvailability.Text = L13n.Tp("Main Form", "Managable Rewards");
            this.TabPageTanuNotifier.Text = L13n.Tp("Main Form", "Notice");
            this.ButtonClearSystemLog.Text = L13n.Tp("Main Form", "Clear System Log");
            this.ButtonOpenSystemLogFolder.Text = L13n.Tp("Main Form", "Open System Log Directory");
            this.ButtonClearChatLog.Text = L13n.Tp("Main Form", "Clear Chat Log");
            this.ButtonSaveChatLog.Text = L13n.Tp("Main Form", "Save Chat Log");
            // The buttons from here to ALL Resume belong to the reward management tab, whose
            // description label comes just after them.
            this.ButtonCPCreate.Text = L13n.Tp("Main Form", "Create");
            this.ButtonAllCPOn.Text = L13n.Tp("Main Form", "ALL ON");
            this.ButtonAllCPOff.Text = L13n.Tp("Main Form", "ALL OFF");
            this.ButtonReloadManagableCPList.Text = L13n.Tp("Main Form", "Refresh list");
            this.ButtonAllCPPause.Text = L13n.Tp("Main Form", "ALL Pause");
            this.ButtonAllCPResume.Text = L13n.Tp("Main Form", "ALL Resume");
            this.LabelCPManagementDescription.Text = L13n.Tp("Main Form", "Only rewards created by this app are managable.");

            // Top-level menu containers and their items are set one by one; a menu item added in
            // the designer keeps its designer text until a line is added here.
            this.ToolStripMenuSettingsContainer.Text = L13n.Tp("Main Form", "Settings");
            this.ToolStripMenuItemGeneralSettings.Text = L13n.Tp("Main Form", "General Settings");
            this.ToolStripMenuItemEasySettings.Text = L13n.Tp("Main Form", "Easy Settings");
            this.ToolStripMenuItemEventSettings.Text = L13n.Tp("Main Form", "Event Settings");
            this.ToolStripMenuItemEditDefaultSettings.Text = L13n.Tp("Main Form", "Edit Default Settings");
            this.ToolStripMenuItemRestoreFromBackup.Text = L13n.Tp("Main Form", "Restore triggers from backup");
            this.ToolStripMenuItemSendTestOperations.Text = L13n.Tp("Main Form", "Send Test Operation");

            // Easy-setting items: each key is shown as is in the source language and translated
            // elsewhere.
            this.ToolStripMenuItemEZDoorBell.Text = L13n.Tp("Main Form", "Door bell");
            this.ToolStripMenuItemEZRaidShoutout.Text = L13n.Tp("Main Form", "Auto shoutout on Raid");
            this.ToolStripMenuItemEZCP.Text = L13n.Tp("Main Form", "Channel Point");
            this.ToolStripMenuItemEZHypeTrainNotifier.Text = L13n.Tp("Main Form", "HypeTrain Notifier");
            this.ToolStripMenuItemEZChatMessage.Text = L13n.Tp("Main Form", "Chat Message");
            this.ToolStripMenuItemEZCommentViewer.Text = L13n.Tp("Main Form", "Comment Viewer");
            this.ToolStripMenuItemEZNumBranch.Text = L13n.Tp("Main Form", "Numerical Branch");

            // Chat event items, including the nested First Chat and Message Effect submenus, whose
            // children are set separately from their parents.
            this.ToolStripMenuItemESChat.Text = L13n.Tp("Main Form", "Chat");
            this.ToolStripMenuItemChatText.Text = L13n.Tp("Main Form", "Text");
            this.ToolStripMenuItemChatCommand.Text = L13n.Tp("Main Form", "Command");
            this.ToolStripMenuItemChatJoin.Text = L13n.Tp("Main Form", "Join");
            this.ToolStripMenuItemChatPart.Text = L13n.Tp("Main Form", "Part (Leave)");
            this.ToolStripMenuItemFirstChat.Text = L13n.Tp("Main Form", "First Chat");
            this.ToolStripMenuItemFirstChatInThisSession.Text = L13n.Tp("Main Form", "In This Session");
            this.ToolStripMenuItemFirstChatOnThisChannel.Text = L13n.Tp("Main Form", "On This Channel");
            this.ToolStripMenuItemWatchStreak.Text = L13n.Tp("Main Form", "Watch Streak Chat");
            this.ToolStripMenuItemHighlightedMessage.Text = L13n.Tp("Main Form", "Highlighted Message");
            this.ToolStripMenuItemGigantifiedEmoteMessage.Text = L13n.Tp("Main Form", "Gigantified Emote Message");
            this.ToolStripMenuItemAnimatedMessage.Text = L13n.Tp("Main Form", "Message Effect");
            this.ToolStripMenuItemAnimatedMessageSimmer.Text = L13n.Tp("Main Form", "Simmer");
            this.ToolStripMenuItemAnimatedMessageRainbowEclipse.Text = L13n.Tp("Main Form", "Rainbow Eclipse");
            this.ToolStripMenuItemCosmicAbyss.Text = L13n.Tp("Main Form", "Cosmic Abyss");

            this.ToolStripMenuItemESChannelPointRewards.Text = L13n.Tp("Main Form", "Channel Point Rewards");
            this.ToolStripMenuItemAutomaticChannelPoint.Text = L13n.Tp("Main Form", "Automatic Channel Point");
            this.ToolStripMenuItemCelebration.Text = L13n.Tp("Main Form", "Celebration");
            this.ToolStripMenuItemSubModeMessage.Text = L13n.Tp("Main Form", "Sub Mode Message");
            this.ToolStripMenuItemRandomEmoteUnlock.Text = L13n.Tp("Main Form", "Random Emote Unlock");
            this.ToolStripMenuItemChosenEmoteUnlock.Text = L13n.Tp("Main Form", "Chosen Emote Unlock");
            this.ToolStripMenuItemModifiedEmoteUnlock.Text = L13n.Tp("Main Form", "Modified Emote Unlock");

            this.ToolStripMenuItemESRaid.Text = L13n.Tp("Main Form", "Raid");
            this.ToolStripMenuItemCustomPowerUp.Text = L13n.Tp("Main Form", "Custom Power Up");

            this.ToolStripMenuItemESCheer.Text = L13n.Tp("Main Form", "Cheer");
            this.ToolStripMenuItemESBitsCombo.Text = L13n.Tp("Main Form", "Bits Combo");

            this.ToolStripMenuItemESBan.Text = L13n.Tp("Main Form", "Ban");
            this.ToolStripMenuItemESTimeout.Text = L13n.Tp("Main Form", "Timeout");
            // The container ToolStripMenuItemESSubscribe and its child ToolStripMenuItemSubscribe
            // get the same "Subscribe" key, so they always show the same text.
            this.ToolStripMenuItemESSubscribe.Text = L13n.Tp("Main Form", "Subscribe");
            this.ToolStripMenuItemSubscribe.Text = L13n.Tp("Main Form", "Subscribe");
            this.ToolStripMenuItemReSub.Text = L13n.Tp("Main Form", "Re Sub");
            this.ToolStripMenuItemSubGift.Text = L13n.Tp("Main Form", "Sub Gift Receive");
            this.ToolStripMenuItemReSubGift.Text = L13n.Tp("Main Form", "Re Sub Gift");
            this.ToolStripMenuItemAnonSubGift.Text = L13n.Tp("Main Form", "Anon Sub Gift");
            this.ToolStripMenuItemAnonReSubGift.Text = L13n.Tp("Main Form", "Anon Re Sub Gift");
            this.ToolStripMenuItemGiftSend.Text = L13n.Tp("Main Form", "Sub Gift Send");

            this.ToolStripMenuItemESTimer.Text = L13n.Tp("Main Form", "Timer");

            this.ToolStripMenuItemFollow.Text = L13n.Tp("Main Form", "Follow");
            this.ToolStripMenuItemShoutOutReceived.Text = L13n.Tp("Main Form", "ShoutOut Received");
            this.ToolStripMenuItemAdStart.Text = L13n.Tp("Main Form", "Ad Break");

            this.ToolStripMenuItemPoll.Text = L13n.Tp("Main Form", "Poll");
            // Start, Progress and End are shared keys reused by the Poll, Prediction, Hype Train
            // and Goal submenus; a different wording for one submenu would need its own key.
            this.ToolStripMenuItemPollStart.Text = L13n.Tp("Main Form", "Start");
            this.ToolStripMenuItemPollProgress.Text = L13n.Tp("Main Form", "Progress");
            this.ToolStripMenuItemPollEnd.Text = L13n.Tp("Main Form", "End");

            this.ToolStripMenuItemPrediction.Text = L13n.Tp("Main Form", "Prediction");
            this.ToolStripMenuItemPredictionStart.Text = L13n.Tp("Main Form", "Start");
            this.ToolStripMenuItemPredictionProgress.Text = L13n.Tp("Main Form", "Progress");
            this.ToolStripMenuItemPredictionLock.Text = L13n.Tp("Main Form", "Lock");
            this.ToolStripMenuItemPredictionEnd.Text = L13n.Tp("Main Form", "End");

            this.ToolStripMenuItemHypeTrain.Text = L13n.Tp("Main Form", "Hype Train");
            this.ToolStripMenuItemHypeStart.Text = L13n.Tp("Main Form", "Start");
            this.ToolStripMenuItemHypeProgress.Text = L13n.Tp("Main Form", "Progress");
            this.ToolStripMenuItemHypeEnd.Text = L13n.Tp("Main Form", "End");

            this.ToolStripMenuItemGoal.Text = L13n.Tp("Main Form", "Goal");
            this.ToolStripMenuItemGoalStart.Text = L13n.Tp("Main Form", "Start");
            this.ToolStripMenuItemGoalProgress.Text = L13n.Tp("Main Form", "Progress");
            this.ToolStripMenuItemGoalEnd.Text = L13n.Tp("Main Form", "End");

            this.ToolStripMenuItemStream.Text = L13n.Tp("Main Form", "Stream");
            this.ToolStripMenuItemStreamOnline.Text = L13n.Tp("Main Form", "Online");
            this.ToolStripMenuItemStreamOffline.Text = L13n.Tp("Main Form", "Offline");

            this.ToolStripMenuItemUnboundTrigger.Text = L13n.Tp("Main Form", "Unbound Trigger");


            // Twitch authorisation, nickname and user-group items; all of them except the two auth
            // submenu entries are switched on by SetMenuAvailable.
            this.ToolStripMenuItemTwitchAuth.Text = L13n.Tp("Main Form", "Auth Twitch");
            this.ToolStripMenuItemAuthMainAccount.Text = L13n.Tp("Main Form", "Auth Main Account");
            this.ToolStripMenuItemAuthSubAccount.Text = L13n.Tp("Main Form", "Auth Sub Account");
            this.ToolStripMenuItemNickNameSettings.Text = L13n.Tp("Main Form", "Nick Name Settings");
            this.ToolStripMenuItemCustomUserGroup.Text = L13n.Tp("Main Form", "Custom User Group");

            // Service controls: each service gets its own submenu, and their Start and Stop
            // entries share keys.
            this.ToolStripMenuItemServiceContainer.Text = L13n.Tp("Main Form", "Services");
            this.ToolStripMenuItemTanuEsa3WebSocket.Text = L13n.Tp("Main Form", "TanuEsa3 WebSocket");
            this.ToolStripMenuItemTE3WSStart.Text = L13n.Tp("Main Form", "Start");
            this.ToolStripMenuItemTE3WSStop.Text = L13n.Tp("Main Form", "Stop");
            this.ToolStripMenuItemOBSWebSocket5.Text = L13n.Tp("Main Form", "OBS WebSocket 5");
            this.ToolStripMenuItemOBSWS5Start.Text = L13n.Tp("Main Form", "Start");
            this.ToolStripMenuItemOBSWS5Stop.Text = L13n.Tp("Main Form", "Stop");
            this.ToolStripMenuItemOBSWS5GetSceneList.Text = L13n.Tp("Main Form", "Get Scene List");
            this.ToolStripMenuItemStreamLabsDesktop.Text = L13n.Tp("Main Form", "StreamLabs Desktop");
            this.ToolStripMenuItemSLOBSGetSceneList.Text = L13n.Tp("Main Form", "Get Scene List");
            this.ToolStripMenuItemVTubeStudio.Text = L13n.Tp("Main Form", "VTube Studio WebSocket");
            this.ToolStripMenuItemVTSWSStart.Text = L13n.Tp("Main Form", "Start");
            this.ToolStripMenuItemVTSWSStop.Text = L13n.Tp("Main Form", "Stop");
            this.ToolStripMenuItemVTSGetModelList.Text = L13n.Tp("Main Form", "Get Model List");
            this.ToolStripMenuItemTwitchAccountMain.Text = L13n.Tp("Main Form", "Twitch Account Main");
            this.ToolStripMenuItemTwitchAccountMainStart.Text = L13n.Tp("Main Form", "Start");
            this.ToolStripMenuItemTwitchAccountMainStop.Text = L13n.Tp("Main Form", "Stop");
            this.ToolStripMenuItemTwitchGetChannelPointList.Text = L13n.Tp("Main Form", "Get Channel Point List");
            this.ToolStripMenuItemTwitchAccountSub.Text = L13n.Tp("Main Form", "Twitch Account Sub");
            this.ToolStripMenuItemTwitchSubAccountStart.Text = L13n.Tp("Main Form", "Start");
            this.ToolStripMenuItemTwitchSubAccountStop.Text = L13n.Tp("Main Form", "Stop");

            this.ToolStripMenuItemInformationContainer.Text = L13n.Tp("Main Form", "Informations");

            this.ToolStripMenuItemAppInfo.Text = L13n.Tp("Main Form", "App Info");
            this.ToolStripMenuItemOpenTanuEsaFolder.Text = L13n.Tp("Main Form", "Open TanuEsa folder");

            this.ToolStripMenuItemTutorial.Text = L13n.Tp("Main Form", "Tutorial");
            this.ToolStripMenuItemGeneralTutorial.Text = L13n.Tp("Main Form", "General Tutorial");
            this.ToolStripMenuItemHowToAddOperation.Text = L13n.Tp("Main Form", "How to add Operation");
            this.ToolStripMenuItemHowToEditPosition.Text = L13n.Tp("Main Form", "How to edit Position");
            this.ToolStripMenuItemHowToMakeGachaAutomatically.Text = L13n.Tp("Main Form", "How to make Gacha automatically");
            this.ToolStripMenuItemCapableVariables.Text = L13n.Tp("Main Form", "Capable Variables");

            // Activity-saving items; the leaf items reuse short keys such as "Raid" and "Follow"
            // that also appear in the event menus above.
            this.ToolStripMenuItemChannelActivities.Text = L13n.Tp("Main Form", "Channel Activities");
            this.ToolStripMenuItemSaveActivities.Text = L13n.Tp("Main Form", "Save Activities");
            this.ToolStripMenuItemSaveAllActivities.Text = L13n.Tp("Main Form", "All Activities");
            this.ToolStripMenuItemClearChattedUser.Text = L13n.Tp("Main Form", "Clear Chatted User in This Session");
            this.ToolStripMenuItemSaveChannelPointRedemption.Text = L13n.Tp("Main Form", "Channel Point Redemptions");
            this.ToolStripMenuItemSaveChatUsers.Text = L13n.Tp("Main Form", "Chat Users");
            this.ToolStripMenuItemSaveSubscriptions.Text = L13n.Tp("Main Form", "Subscriptions");
            this.ToolStripMenuItemSaveCheers.Text = L13n.Tp("Main Form", "Cheers");
            this.ToolStripMenuItemSaveRaids.Text = L13n.Tp("Main Form", "Raid");
            this.ToolStripMenuItemSaveFollow.Text = L13n.Tp("Main Form", "Follow");
            this.ToolStripMenuItemChannelActivitiesReset.Text = L13n.Tp("Main Form", "Reset");

            this.ToolStripMenuItemBrowserExtention.Text = L13n.Tp("Main Form", "Browser Extention");

            // Custom dock items, with and without the OBS connection; the OBS variant's enabled
            // state is set in SetMenuAvailable.
            this.ToolStripMenuItemCustomDockURL.Text = L13n.Tp("Main Form", "Custom Dock");
            this.ToolStripMenuItemCustomDockURLCopyURL.Text = L13n.Tp("Main Form", "Copy URL");
            this.ToolStripMenuItemCustomDockURLShowQRCode.Text = L13n.Tp("Main Form", "Show QR Code");
            this.ToolStripMenuItemCustomDockWithOBSConnection.Text = L13n.Tp("Main Form", "with OBS Connection");
            this.ToolStripMenuItemWithOBSConnectionCopyURL.Text = L13n.Tp("Main Form", "Copy URL");
            this.ToolStripMenuItemWithOBSConnectionShowQRCode.Text = L13n.Tp("Main Form", "Show QR Code");

            // Last assignment; controls not listed in this method keep whatever text the designer
            // gave them.
            this.ToolStripMenuItemOpenDiscordServer.Text = L13n.Tp("Main Form", "Open Discord Server for Support");
        }

        /// <summary>
        /// Turns on the API-dependent menus when IsUseAPI is set in butler.TE3Settings. Nothing
        /// here turns them off, so with IsUseAPI false they keep their current Enabled state.
        /// </summary>
        private void SetMenuAvailable()
        {
            if (this.butler.TE3Settings.GetSettings(Bools.IsUseAPI))
            {
                // The chained assignment sets all nine items to true in one statement; the value
                // flows right to left through each Enabled property.
                this.ToolStripMenuItemEventSettings.Enabled =
                    this.ToolStripMenuItemEasySettings.Enabled =
                    this.ToolStripMenuItemTwitchAuth.Enabled =
                    this.ToolStripMenuItemServiceContainer.Enabled =
                    this.ToolStripMenuItemNickNameSettings.Enabled =
                    this.ToolStripMenuItemCustomUserGroup.Enabled =
                    this.ToolStripMenuItemRestoreFromBackup.Enabled =
                    this.ToolStripMenuItemSendTestOperations.Enabled =
                    this.ToolStripMenuItemCustomDockURL.Enabled = true;

                // The OBS-connected dock URL follows IsUseOBSStudio, so with the API on but OBS
                // unused it stays disabled while the plain dock URL is enabled.
                this.ToolStripMenuItemCustomDockWithOBSConnection.Enabled = this.butler.TE3Settings.GetSettings(Bools.IsUseOBSStudio);
            }
        }

        /// <summary>
        /// Starts every external service when the API is in use. Each CheckServiceAndBoot call only
        /// queues a task, so this returns before any service has booted, and the tasks may finish
        /// in any order.
        /// </summary>
        private void StartAllServices()
        {
            // This check reads root.Settings, while the per-service gates inside the tasks read
            // butler.TE3Settings.
            if (!this.root.Settings.GetSettings(Bools.IsUseAPI)) { return; }

            // The registered buttons are reset before the TE3 WebSocket task is queued; that task
            // later hands butler.RegisteredButtonList to the server.
            this.RegisteredButtonReset(false);
            this.CheckServiceAndBoot(Service.TE3WebSocket);
            // The main-account task is queued before the sub-account task, but queue order does
            // not decide which one first touches butler.tanuki or CheckValidations.
            this.CheckServiceAndBoot(Service.TwitchMainIntegration);
            this.CheckServiceAndBoot(Service.TwitchSubIntegration);
            this.CheckServiceAndBoot(Service.VTubeStudio);
            this.CheckServiceAndBoot(Service.OBSStudio);
            this.CheckServiceAndBoot(Service.StreamLabsOBSLite);
        }

        /// <summary>
        /// Starts the TimeKeeper service on its own, through the same background path and error
        /// reporting as the other services.
        /// </summary>
        public void TimerStart()
        {
            this.CheckServiceAndBoot(Service.TimeKeeper);
        }
        /// <summary>
        /// Starts one service on a background task and returns at once. Every task case catches its
        /// own exceptions, packs the message and stack trace into an OCErrorArg with code
        /// SystemOperation, and sends it to SystemLogUpdater on the UI thread. Services that are
        /// switched off in settings are skipped without any log entry.
        /// </summary>
        private void CheckServiceAndBoot(Service s)
        {
            switch (s)
            {
                // TE3 WebSocket boots only when a port value is present; a null port skips it
                // without reporting anything.
                case Service.TE3WebSocket:
                    Task.Run(() =>
                    {
                        try
                        {
                            if (this.butler.TE3Settings.GetSettings(Decimals.TE3WebSocketPort) != null)
                            {
                                this.butler.BootService(Service.TE3WebSocket);
                                // The command list is handed over only after BootService returns
                                // normally; if boot throws, this line is skipped and the error
                                // goes to the system log.
                                this.butler.kitsune.TE3WSS.TECommands = this.butler.RegisteredButtonList;
                            }
                        }
                        catch (Exception ex)
                        {
                            // The same error-packing block is repeated in each case below; a
                            // change to the log format has to be made in all of them.
                            Butler.OCErrorArg oc = new Butler.OCErrorArg
                            {
                                Code = TE3BaseLibraries.Enums.OCErrorCode.SystemOperation,
                                Message = ex.Message,
                                StackTrace = ex.StackTrace
                            };

                            // The delegate is built here because this code runs on a pool thread
                            // and must not touch controls directly.
                            SystemLogUpdateHandler updateEvent = new SystemLogUpdateHandler(this.SystemLogUpdater);

                            try
                            {
                                // Invoke blocks the task until SystemLogUpdater has run on the UI
                                // thread. It throws if the form's handle is not yet created or
                                // already disposed, and the empty catch then drops the entry.
                                this.Invoke(updateEvent, new object[] { oc });
                            }
                            catch { }
                        }
                    });
                    break;
                // OBS Studio boots only when IsUseOBSStudio is true.
                case Service.OBSStudio:
                    Task.Run(() =>
                    {
                        try
                        {
                            if (this.butler.TE3Settings.GetSettings(Bools.IsUseOBSStudio))
                            {
                                this.butler.BootService(Service.OBSStudio);
                            }
                        }
                        catch (Exception ex)
                        {
                            Butler.OCErrorArg oc = new Butler.OCErrorArg
                            {
                                Code = TE3BaseLibraries.Enums.OCErrorCode.SystemOperation,
                                Message = ex.Message,
                                StackTrace = ex.StackTrace
                            };

                            SystemLogUpdateHandler updateEvent = new SystemLogUpdateHandler(this.SystemLogUpdater);

                            try
                            {
                                this.Invoke(updateEvent, new object[] { oc });
                            }
                            catch { }
                        }
                    });
                    break;
                // StreamLabs OBS Lite boots only when IsUseSLOBSLite is true.
                case Service.StreamLabsOBSLite:
                    Task.Run(() =>
                    {
                        try
                        {
                            if (this.butler.TE3Settings.GetSettings(Bools.IsUseSLOBSLite))
                            {
                                this.butler.BootService(Service.StreamLabsOBSLite);
                            }
                        }
                        catch (Exception ex)
                        {
                            Butler.OCErrorArg oc = new Butler.OCErrorArg
                            {
                                Code = TE3BaseLibraries.Enums.OCErrorCode.SystemOperation,
                                Message = ex.Message,
                                StackTrace = ex.StackTrace
                            };

                            SystemLogUpdateHandler updateEvent = new SystemLogUpdateHandler(this.SystemLogUpdater);

                            try
                            {
                                this.Invoke(updateEvent, new object[] { oc });
                            }
                            catch { }
                        }
                    });
                    break;
                // VTube Studio boots only when IsUseVTubeStudio is true.
                case Service.VTubeStudio:
                    Task.Run(() =>
                    {
                        try
                        {
                            if (this.butler.TE3Settings.GetSettings(Bools.IsUseVTubeStudio))
                            {
                                this.butler.BootService(Service.VTubeStudio);
                            }
                        }
                        catch (Exception ex)
                        {
                            Butler.OCErrorArg oc = new Butler.OCErrorArg
                            {
                                Code = TE3BaseLibraries.Enums.OCErrorCode.SystemOperation,
                                Message = ex.Message,
                                StackTrace = ex.StackTrace
                            };

                            SystemLogUpdateHandler updateEvent = new SystemLogUpdateHandler(this.SystemLogUpdater);

                            try
                            {
                                this.Invoke(updateEvent, new object[] { oc });
                            }
                            catch { }
                        }
                    });
                    break;
                // Validates the main Twitch token, shows its expiry, then boots the main
                // integration and chat and loads channel points, all in that order inside one
                // async task.
                case Service.TwitchMainIntegration:
                    Task.Run(async () =>
                    {
                        try
                        {
                            // The API object is rebuilt from root.mainTwitchAccount only when its
                            // Tuat is null; otherwise the existing butler.tanuki is reused with
                            // its current state.
                            if (this.butler.tanuki.Tuat == null)
                            {
                                this.butler.tanuki = new ZennoFen.IntegratedTwitchAPI(this.root.mainTwitchAccount);
                            }

                            // MainAccountValidated and MainAccountExpiresIn are read only after
                            // this await. With ConfigureAwait(false) the rest of the task does not
                            // run on the UI thread, so later UI changes still go through Invoke.
                            await this.butler.CheckValidations().ConfigureAwait(false);
                            if (this.butler.MainAccountValidated)
                            {
                                // Reset on every successful validation of the main account.
                                this.TwitchActivitiesSaved = false;
                                AccountStatusUpdateHandler updateEvent = new AccountStatusUpdateHandler(this.AccountStatusUpdater);
                                // The expiry shown is the current local time plus
                                // MainAccountExpiresIn seconds. For example, 14400 seconds gives a
                                // time four hours from now, and a negative value would give a time
                                // in the past.
                                this.Invoke(updateEvent, new object[] { this.ToolStripStatusLabelMainAccount, L13n.Tp("Main Form", "The token of main account will expire at ") + (DateTime.Now + new TimeSpan(0, 0, this.butler.MainAccountExpiresIn)).ToString(), Color.Black });
                                // Main integration boots before main chat, and channel points are
                                // fetched only after both BootService calls return; a throw in
                                // either skips the fetch.
                                this.butler.BootService(Service.TwitchMainIntegration);

                                // TwitchMainChat is booted here directly through the butler, which
                                // is why its case in this switch does nothing.
                                this.butler.BootService(Service.TwitchMainChat);

                                await this.GetChannelPoints().ConfigureAwait(false);
                            }
                            else
                            {
                                // With an invalid main token nothing is booted; the status label
                                // turns red and the services stay down until the next start.
                                AccountStatusUpdateHandler updateEvent = new AccountStatusUpdateHandler(this.AccountStatusUpdater);
                                this.Invoke(updateEvent, new object[] { this.ToolStripStatusLabelMainAccount, L13n.Tp("Main Form", "The token of main account is expired! Please Re-Auth!"), Color.Red });
                            }
                        }
                        catch (Exception ex)
                        {
                            Butler.OCErrorArg oc = new Butler.OCErrorArg
                            {
                                Code = TE3BaseLibraries.Enums.OCErrorCode.SystemOperation,
                                Message = ex.Message,
                                StackTrace = ex.StackTrace
                            };

                            SystemLogUpdateHandler updateEvent = new SystemLogUpdateHandler(this.SystemLogUpdater);

                            try
                            {
                                // If the form cannot be invoked, the error is dropped and the task
                                // ends.
                                this.Invoke(updateEvent, new object[] { oc });
                            }
                            catch { return; }
                        }
                    });
                    break;
                // Runs only when IsUseSubAccount is set. The sub account is attached to the
                // current butler.tanuki, validated, and then booted.
                case Service.TwitchSubIntegration:
                    Task.Run(async () =>
                    {
                        try
                        {
                            if (this.butler.TE3Settings.GetSettings(Bools.IsUseSubAccount))
                            {
                                // This uses whatever object butler.tanuki holds when the task
                                // reaches this line; the main-account task can assign that field
                                // while this task is running.
                                this.butler.tanuki.SetSubTwitchAccount(this.root.subTwitchAccount);
                                // CheckValidations runs here as well, so with both accounts in use
                                // it is awaited once in each Twitch task.
                                await this.butler.CheckValidations().ConfigureAwait(false);
                                if (this.butler.SubAccountValidated)
                                {
                                    AccountStatusUpdateHandler updateEvent = new AccountStatusUpdateHandler(this.AccountStatusUpdater);
                                    // The sub account label is built from SubAccountExpiresIn,
                                    // the sub token's remaining seconds added to the current time.
                                    this.Invoke(updateEvent, new object[] { this.ToolStripStatusLabelSubAccount, L13n.Tp("Main Form", "The token of sub account will expire at ") + (DateTime.Now + new TimeSpan(0, 0, this.butler.SubAccountExpiresIn)).ToString(), Color.Black });

                                    // The sub integration is booted only after the label update
                                    // has returned from Invoke.
                                    this.butler.BootService(Service.TwitchSubIntegration);
                                }
                                else
                                {
                                    // An invalid sub token turns the sub label red and skips the
                                    // boot; the main account is not affected.
                                    AccountStatusUpdateHandler updateEvent = new AccountStatusUpdateHandler(this.AccountStatusUpdater);
                                    this.Invoke(updateEvent, new object[] { this.ToolStripStatusLabelSubAccount, L13n.Tp("Main Form", "The token of sub account is expired! Please Re-Auth!"), Color.Red });
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Butler.OCErrorArg oc = new Butler.OCErrorArg
                            {
                                Code = TE3BaseLibraries.Enums.OCErrorCode.SystemOperation,
                                Message = ex.Message,
                                StackTrace = ex.StackTrace
                            };

                            SystemLogUpdateHandler updateEvent = new SystemLogUpdateHandler(this.SystemLogUpdater);

                            try
                            {
                                this.Invoke(updateEvent, new object[] { oc });
                            }
                            catch { return; }
                        }
                    });
                    break;
                // TimeKeeper has no settings gate and always tries to boot when this case runs.
                case Service.TimeKeeper:
                    Task.Run(() =>
                    {
                        try
                        {
                            this.butler.BootService(Service.TimeKeeper);
                        }
                        catch (Exception ex)
                        {
                            Butler.OCErrorArg oc = new Butler.OCErrorArg
                            {
                                Code = TE3BaseLibraries.Enums.OCErrorCode.SystemOperation,
                                Message = ex.Message,
                                StackTrace = ex.StackTrace
                            };

                            SystemLogUpdateHandler updateEvent = new SystemLogUpdateHandler(this.SystemLogUpdater);

                            try
                            {
                                this.Invoke(updateEvent, new object[] { oc });
                            }
                            catch { }
                        }
                    });
                    break;
                // No-op on purpose for this switch: main chat is started from the
                // TwitchMainIntegration case, so calling this with TwitchMainChat neither boots
                // anything nor logs an error.
                case Service.TwitchMainChat:
                    break;
                // Any service with no case above is reported as an unassigned boot attempt. This
                // runs on the calling thread, not in a task.
                default:
                    {
                        Butler.OCErrorArg oc = new Butler.OCErrorArg
                        {
                            Code = TE3BaseLibraries.Enums.OCErrorCode.SystemOperation,
                            Message = "try to boot unassigned service.",
                            StackTrace = ""
                        };

                        SystemLogUpdateHandler updateEvent = new SystemLogUpdateHandler(this.SystemLogUpdater);

                        try
                        {
                            // When the caller is already on the UI thread, Invoke runs
                            // SystemLogUpdater right away, so the log entry exists before this
                            // method returns.
                            this.Invoke(updateEvent, new object[] { oc });
                        }
                        catch { }
                    }
                    break;
            }
        }

        /// <summary>
        /// Converts an ErrorReporter raised by the root settings into an OCErrorArg with code
        /// SystemOperation, so root errors share the system log with service errors.
        /// </summary>
        private void Root_ErrorHandler(object sender, TE3RootSettings.ErrorReporter errorReporter)
        {
            Butler.OCErrorArg e = new Butler.OCErrorArg
            {
                Code = TE3BaseLibraries.Enums.OCErrorCode.SystemOperation,
                Message = errorReporter.ErrorMessage,
                StackTrace = errorReporter.StackTrace
            };

            SystemLogUpdateHandler updateEvent = new SystemLogUpdateHandler(this.SystemLogUpdater);

            try
            {
                // Invoke is used because the raising thread is not known here; if the form is
                // gone, the entry is dropped.
                this.Invoke(updateEvent, new object[] { e });
            }
            catch { }
        }

        /// <summary>
        /// Forwards a butler error unchanged to SystemLogUpdater on the UI thread.
        /// </summary>
        private void Butler_OnOCError(object sender, Butler.OCErrorArg e)
        {
            SystemLogUpdateHandler updateEvent = new SystemLogUpdateHandler(this.SystemLogUpdater);

            try
            {
                this.Invoke(updateEvent, new object[] { e });
            }
            catch { }
        }

        /// <summary>
        /// Marshals each chat line from the butler to ChatLogUpdater on the UI thread. Invoke
        /// blocks the raising thread until the line is shown, and a failed Invoke drops the line.
        /// </summary>
        private void Butler_OnChatLogUpdate(object sender, ChatLogNotifier e)
        {
            ChatLogUpdateHandler updateEvent = new ChatLogUpdateHandler(this.ChatLogUpdater);
            try
            {
                this.Invoke(updateEvent, new object[] { e });
            }
            catch { }
        }
    }
}
