/*
 * Feeds the main form's log panes, status displays and menus. Events from background work reach
 * the UI thread through Invoke with delegate types, and then update the notifier text, the system
 * log and the chat log. The system log can also be appended to a daily file and can pop up a
 * message box for two error codes. Service status events set ServiceHealth states, which an
 * owner-drawn list box paints. Channel-point fetches keep the button panel disabled until their
 * results are in. Menu handlers boot or halt services through butler and open modal settings
 * dialogs. They keep one modeless tutorial or event editor window per type in the TutorialForms
 * and EventForms dictionaries, and rebuild a window once it has been disposed.
 */
using OinaryEngine.OSC;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.IO;
using TE3BaseLibraries;
using TE3BaseLibraries.Butler;
using TE3BaseLibraries.Enums;
using TanuEsaOperationControl;
using TE3BaseLibraries.Enums.Trigger;
using OinaryEngine.TE3WS;
using Type = TE3BaseLibraries.Enums.Trigger.Type;

namespace TanuEsa3
{
    public partial class TanuEsa3 : Form
    {
        /// <summary>
        /// Marshals the message onto the UI thread and blocks until TanuNotifierUpdate finishes.
        /// Any exception from Invoke, including one thrown inside TanuNotifierUpdate, is dropped so
        /// the calling thread carries on.
        /// </summary>
        private void TanuNotifierUpdater(string message)
        {
            TanuNotifierUpdateHandler UpdateMessage = new TanuNotifierUpdateHandler(TanuNotifierUpdate);
            try { Invoke(UpdateMessage, message); }
            catch { }
        }
        /// <summary>
        /// Always shows the message, but only reacts to a change. It compares the SHA-256 hex of
        /// the text with the hash kept under TanuNotifierHsum, so resending the same text neither
        /// switches tabs nor rewrites settings.
        /// </summary>
        private void TanuNotifierUpdate(string message)
        {
            TextBoxTanuNotifier.Text = message;

            string shaSum = HashUtil.GetSha256Hex(message);
            if (root.Settings.GetSettings(Root.Strings.TanuNotifierHsum) != shaSum)
            {
                try
                {
                    // Treats the last tab page as the notifier tab and brings it forward, so the
                    // user sees new content.
                    TabControlLogs.SelectedIndex = TabControlLogs.TabPages.Count - 1;
                    // Puts the caret after the last character with an empty selection, so no text
                    // appears highlighted.
                    TextBoxTanuNotifier.SelectionStart = TextBoxTanuNotifier.Text.Length;
                    TextBoxTanuNotifier.SelectionLength = 0;
                    // The new hash is stored before SaveMainSettings runs, so the saved settings
                    // already hold it and the same message counts as seen from then on.
                    root.Settings.SetSettings(Root.Strings.TanuNotifierHsum, shaSum);
                    root.SaveMainSettings();
                }
                catch { }
            }
        }

        /// <summary>
        /// Formats one system log line as message, code and local time, for example "Timeout X
        /// @&lt;now&gt;" followed by CRLF. Every entry reaches the pane. File logging and pop-ups
        /// then depend on the code and settings.
        /// </summary>
        private void SystemLogUpdater(OCErrorArg e)
        {
            string msg = e.Message + " " + e.Code + " @" + DateTime.Now.ToString() + "\r\n";

            // With LogReverser on, the newest line goes first by rebuilding the whole Text, so the
            // cost grows with the log length. Otherwise AppendText adds the line at the end.
            if (root.Settings.GetSettings(Root.Bools.LogReverser))
                TextBoxSystemLog.Text = msg + TextBoxSystemLog.Text;
            else
                TextBoxSystemLog.AppendText(msg);

            // PushXL entries are shown in the pane only. They are never written to file and never
            // raise a dialog.
            if (e.Code == OCErrorCode.PushXL) return;
            // This flag is read from butler.TE3Settings, while the reverse-order flag above comes
            // from root.Settings.
            if (!butler.TE3Settings.GetSettings(Root.Bools.Disable_SystemLogToFile))
                SystemLogToFile(e);
            // Only WrongCredential (warning icon) and RejectedByBP (information icon) open a modal
            // box. The box blocks this thread until it is dismissed. Every other code is just
            // logged.
            switch (e.Code)
            {
                case OCErrorCode.WrongCredential:
                    try { MessageBox.Show(e.Message, e.Code.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning); }
                    catch { }
                    break;
                case OCErrorCode.RejectedByBP:
                    try { MessageBox.Show(e.Message, e.Code.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information); }
                    catch { }
                    break;
            }
        }

        /// <summary>
        /// Writes one framed block per error. The block holds a header with local time and the
        /// executing assembly's version, then the message, the code and the stack trace, then an
        /// END line.
        /// </summary>
        private void SystemLogToFile(OCErrorArg e)
        {
            StringBuilder Logger = new StringBuilder();
            Logger.Clear();
            Logger.Append("---- ");
            Logger.Append(DateTime.Now.ToString());
            Logger.Append(" @ v.");
            Logger.Append(System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            Logger.AppendLine(" -----------------");
            Logger.AppendLine(e.Message);
            Logger.AppendLine(e.Code.ToString());
            Logger.AppendLine(e.StackTrace);
            Logger.AppendLine("---- END -----------------");
            // One file per calendar day, named systemlog_ plus yyyyMMdd. AppendAllText creates the
            // file but not the systemlog folder, which must already exist. The relative path
            // resolves against the process's current directory.
            File.AppendAllText("./systemlog/systemlog_" + DateTime.Now.ToString("yyyyMMdd") + ".log", Logger.ToString());
        }

        /// <summary>
        /// Builds a chat log line whose wording depends on the trigger type, because Message and
        /// Option carry different data per type. For subscriptions, Message holds the tier. For
        /// raids, cheers, bits combos, watch streaks and shoutouts, Option holds the count. For
        /// example, Cheer with UserName "a" and Option "100" gives "a threw 100 bit(s)".
        /// </summary>
        private void ChatLogUpdater(ChatLogNotifier e)
        {
            string msg;
            switch (e.TriggerType)
            {
                case Type.ET_ChannelPoints:
                    msg = e.UserName + " redeemed " + e.Message + " (" + e.Option + ")";
                    break;
                case Type.ET_Subscribe:
                    msg = e.UserName + " subscribed tier " + e.Message + " (" + e.Option + ")";
                    break;
                case Type.ET_ReSubscribe:
                    msg = e.UserName + " re-subscribed tier " + e.Message + " (" + e.Option + ")";
                    break;
                case Type.ET_SubscriptionGift:
                    msg = e.UserName + " received subscription tier " + e.Message;
                    break;
                case Type.ET_GiftSend:
                    msg = e.UserName + " gave " + e.Option + " subscription(s) with tier " + e.Message;
                    break;
                case Type.ET_ReSubscriptionGift:
                    msg = e.UserName + " gave " + e.Option + " re-subscription tier " + e.Message;
                    break;
                case Type.ET_AnonymousSubscriptionGift:
                    msg = e.UserName + " got anonymouse subscription tier " + e.Message;
                    break;
                case Type.ET_AnonymousReSubscriptionGift:
                    msg = e.UserName + " got anonymouse re-subscription tier " + e.Message;
                    break;
                case Type.ET_Raid:
                    msg = e.UserName + " raided with " + e.Option + " member(s)";
                    break;
                case Type.ET_Cheer:
                    msg = e.UserName + " threw " + e.Option + " bit(s)";
                    break;
                case Type.ET_BitsCombo:
                    msg = e.UserName + " did combo with " + e.Option + " bit(s)";
                    break;
                case Type.ET_WatchStreak:
                    msg = e.UserName + " watched " + e.Option + " consecutive streams";
                    break;
                case Type.ChatText:
                    msg = e.UserName + ": " + e.Message;
                    break;
                case Type.ChatCommand:
                    msg = e.UserName + ": " + e.Message + " (" + e.Option + ")";
                    break;
                case Type.ET_Follow:
                    msg = e.UserName + " has followed!";
                    break;
                case Type.ET_ShoutoutReceived:
                    msg = e.UserName + " sent shoutout for me with " + e.Option + " members";
                    break;
                case Type.ET_CustomPowerUp:
                    msg = e.UserName + " redeemed custom power up: " + e.Message + " (" + e.Option + ")";
                    break;
                default:
                    // Any type not listed above still gets logged, but with the trigger type
                    // instead of the user name or content.
                    msg = "unsigned message ( " + e.TriggerType + " )" ;
                    break;
            }
            // Every branch, including the fallback, gets the same local time stamp and CRLF
            // ending.
            msg += " @ " + DateTime.Now.ToString() + "\r\n";

            // Follows the same LogReverser rule as the system log, so both panes keep the same
            // order.
            if (root.Settings.GetSettings(Root.Bools.LogReverser))
                TextBoxChatLog.Text = msg + TextBoxChatLog.Text;
            else
                TextBoxChatLog.AppendText(msg);
        }

        #region for Service Excuting state changer
        /// <summary>
        /// Runs on whatever thread butler raises the status event from, and hands the update to the
        /// UI thread. Exceptions during the hand-off or the update are dropped.
        /// </summary>
        private void Butler_OnServiceStatusUpdated(object sender, ServiceNotifier e)
        {
            try
            {
                ServiceHealthUpdateHandler serviceHealthUpdateHandler = new ServiceHealthUpdateHandler(ServiceStatusUpdater);
                Invoke(serviceHealthUpdateHandler, e);
            }
            catch { }
        }

        /// <summary>
        /// Finds the list entry whose ServiceName equals the enum name of e.Service. Updates for
        /// services with no entry are ignored. Excuting maps to Start, Excuted to Pause, Error to
        /// Error and NotAuthenticated to NotAuth. Any other status also maps to Pause.
        /// </summary>
        private void ServiceStatusUpdater(ServiceNotifier e) {
            try
            {
                ServiceHealth service = SearchServiceHealth(e.Service.ToString());
                if (service == null) return;
                switch (e.Status)
                {
                    case Status.Excuting:
                        service.SetState(ServiceHealth.ServiceHealthState.Start);
                        break;
                    case Status.Excuted:
                        service.SetState(ServiceHealth.ServiceHealthState.Pause);
                        break;
                    case Status.Error:
                        service.SetState(ServiceHealth.ServiceHealthState.Error);
                        break;
                    case Status.NotAuthenticated:
                        service.SetState(ServiceHealth.ServiceHealthState.NotAuth);
                        break;
                    default:
                        service.SetState(ServiceHealth.ServiceHealthState.Pause);
                        break;
                }
                // Refresh repaints the list through ListBoxServicesHealth_DrawItem, which is what
                // makes the new state image visible.
                ListBoxServicesHealth.Refresh();
            }
            catch { }
        }

        /// <summary>
        /// Owner-draw handler for the service list. Index is -1 when there is no item to paint.
        /// Each row draws the state image at the left edge and then the display name just to its
        /// right.
        /// </summary>
        private void ListBoxServicesHealth_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index == -1)
                return;
            ServiceHealth sHealthItem = (ServiceHealth)ListBoxServicesHealth.Items[e.Index];
            e.Graphics.DrawImage(sHealthItem.StateImage, e.Bounds.X, e.Bounds.Y);
            SolidBrush brush = new SolidBrush(ListBoxServicesHealth.ForeColor);
            // The text starts 2 pixels past the image. With a 16-pixel image at Bounds.X 0, the
            // name is drawn at X 18, on the image's top line.
            e.Graphics.DrawString(
                sHealthItem.DisplayName,
                ListBoxServicesHealth.Font,
                brush,
                e.Bounds.X + sHealthItem.StateImage.Width + 2,
                e.Bounds.Y);
            // A brush is made per drawn row in the list's ForeColor and released right after use.
            brush.Dispose();
        }

        /// <summary>
        /// Returns the first entry with an exactly matching ServiceName (case-sensitive string
        /// equality), or null when none matches. A duplicated name hides every later entry.
        /// </summary>
        private ServiceHealth SearchServiceHealth(string key)
        {
            List<ServiceHealth> result = sHealthList.Where(x => x.ServiceName == key).ToList();
            return (result.Count > 0) ? result[0] : null;
        }
        #endregion for Service Excuting state changer

        #region Twitch Channel Point
        /// <summary>
        /// Disables the channel-point button panel, then fetches the reward list and the custom
        /// power-up list in that order. ConfigureAwait(false) lets the continuations run off the UI
        /// thread, which is why every control update afterwards goes through Invoke. When the main
        /// account is not validated, the panel is left disabled.
        /// </summary>
        private async Task GetChannelPoints()
        {
            ControlEnablingHandler enablingHandler = new ControlEnablingHandler(ControlEnabling);
            Invoke(enablingHandler, TableLayoutPanelCPButtonList, false);
            if (butler.MainAccountValidated)
            {
                // result is the reward count from GetChannelPointList. The power-up fetch that
                // follows is awaited, but its result is not reported.
                int result = await butler.GetChannelPointList().ConfigureAwait(false);
                await butler.GetCustomPowerUpList().ConfigureAwait(false);
                GeneralStatusBarUpdateHandler statusBarUpdateHandler = new GeneralStatusBarUpdateHandler(GeneralStatusBarUpdater);
                // Shows a translated count message in blue. Any color other than black makes
                // GeneralStatusBarUpdater clear it again after seven seconds.
                Invoke(statusBarUpdateHandler, result.ToString() + L13n.Tp("Main Form"," item(s) of channel point rewards was obtained. "), Color.Blue);
                AvailableCPListResetHandler availableCPListResetHandler = new AvailableCPListResetHandler(EditableCPListButtonReset);
                // The editable button list is rebuilt from the fresh data before the panel is
                // enabled again, so the user never clicks a stale button.
                Invoke(availableCPListResetHandler);
                Invoke(enablingHandler, TableLayoutPanelCPButtonList, true);
            }
        }

        /// <summary>
        /// Same disable, fetch, rebuild and enable sequence as GetChannelPoints, but for the
        /// manageable reward list and without a status bar message. The panel likewise stays
        /// disabled when the main account is not validated.
        /// </summary>
        private async Task GetManagableChannelPoints()
        {
            ControlEnablingHandler enablingHandler = new ControlEnablingHandler(ControlEnabling);
            Invoke(enablingHandler, TableLayoutPanelCPButtonList, false);
            if (butler.MainAccountValidated)
            {
                await butler.GetManagableChannelPointList().ConfigureAwait(false);
                AvailableCPListResetHandler availableCPListResetHandler = new AvailableCPListResetHandler(EditableCPListButtonReset);
                Invoke(availableCPListResetHandler);
                Invoke(enablingHandler, TableLayoutPanelCPButtonList, true);
            }
        }
        #endregion Twitch Channel Point

        /// <summary>
        /// Delegate target for Invoke, so that Enabled is changed on the UI thread.
        /// </summary>
        private void ControlEnabling(Control target, bool enabled)
        {
            target.Enabled = enabled;
        }

        /// <summary>
        /// Black marks a steady message that stays until it is replaced. Any other color is cleared
        /// after 7000 ms by calling this method again through Invoke with an empty black message,
        /// which ends the cycle because black never waits.
        /// </summary>
        private async void GeneralStatusBarUpdater(string message, Color color)
        {
            ToolStripStatusLabelGeneralMessage.Text = message;
            ToolStripStatusLabelGeneralMessage.ForeColor = color;
            if (color != Color.Black)
            {
                // The continuation after this delay runs on a pool thread, hence Invoke below.
                // Example: message A in blue at 0 s and B at 3 s. At 7 s, A's check sees B and
                // returns. At 10 s, B is cleared.
                await Task.Delay(7000).ConfigureAwait(false);
                // A newer message keeps its own seven seconds.
                if (ToolStripStatusLabelGeneralMessage.Text != message) return;
                GeneralStatusBarUpdateHandler fadeOutColorStatusBarGen = new GeneralStatusBarUpdateHandler(GeneralStatusBarUpdater);
                try { Invoke(fadeOutColorStatusBarGen, "", Color.Black); }
                catch { }
            }
        }

        /// <summary>
        /// Rebuilds the registered command buttons from scratch. It removes and disposes the old
        /// ones, asks butler for the current list, and adds one 60x60 button per entry shaded from
        /// AliceBlue to LightGreen. When notifyForWS is set and TE3WSS is booted, the same list is
        /// also handed to that server.
        /// </summary>
        public void RegisteredButtonReset(bool notifyForWS)
        {
            foreach (Button RemainedButton in RegisteredButtonsList)
            {
                // Each button is detached from its parent before it is disposed. The tracking list
                // is cleared only after the loop, so the loop never edits the list it iterates.
                RemainedButton.Parent.Controls.Remove(RemainedButton);
                RemainedButton.Dispose();
            }
            RegisteredButtonsList.Clear();

            butler.UpdateRegisterdButtonList();
            // The gradient is sized to the entry count, and each button takes one step via Next,
            // so the first and last buttons sit at the two end colors.
            ColorGradation colorGradation = new ColorGradation(Color.AliceBlue, Color.LightGreen, butler.RegisteredButtonList.Count);
            foreach (string s in butler.RegisteredButtonList)
            {
                Button button = new Button
                {
                    Text = s,
                    Parent = FlowLayoutPanelRegisteredButtons,
                    Width = 60,
                    Height = 60,
                    BackColor = colorGradation.Next
                };
                // The closure reads button.Text when clicked, so each button fires the command
                // named by its own label through TE3ManuallyInvoke.
                button.Click += delegate
                {
                    CommandNotifier UserRequest = new CommandNotifier
                    {
                        CommandName = button.Text
                    };
                    butler.TE3ManuallyInvoke(UserRequest);
                };
                RegisteredButtonsList.Add(button);
                FlowLayoutPanelRegisteredButtons.Controls.Add(button);
            }
            // The server only receives the list when the caller asks for it and the server is
            // running. A stopped server keeps whatever it had.
            if (notifyForWS && butler.kitsune.TE3WSS.Booted) butler.kitsune.TE3WSS.TECommands = butler.RegisteredButtonList;
        }

        /// <summary>
        /// Sets the color before the text, so the account label never shows the new text in the old
        /// color.
        /// </summary>
        private void AccountStatusUpdater(ToolStripStatusLabel target, string message, Color color)
        {
            target.ForeColor = color;
            target.Text = message;
        }

        #region for Menu controls
        // Message logs
        private void ButtonClearChatLog_Click(object sender, EventArgs e)
        {
            TextBoxChatLog.Text = "";
        }

        private void ButtonClearSystemLog_Click(object sender, EventArgs e)
        {
            TextBoxSystemLog.Text = "";
        }

        private void ButtonSaveChatLog_Click(object sender, EventArgs e)
        {
            // The suggested file name carries the local time to the second, so repeated saves do
            // not offer the same name.
            SaveTextDialog("Save Chat Log", "chatlog_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".txt", TextBoxChatLog.Text);
        }

        private void ButtonOpenSystemLogFolder_Click(object sender, EventArgs e)
        {
            // Opens Explorer on the systemlog folder under ExecPath.Path. This relies on
            // ExecPath.Path ending with a separator.
            System.Diagnostics.Process.Start("EXPLORER.EXE", ExecPath.Path + "systemlog\\");
        }

        /// <summary>
        /// Lets the user pick a path and writes text there, replacing any existing file. A write
        /// failure is reported in a warning box with the message and stack trace instead of being
        /// thrown. Cancelling writes nothing.
        /// </summary>
        private void SaveTextDialog(string title, string defaultFileName, string text)
        {
            // RestoreDirectory puts the process's current directory back after the dialog, which
            // keeps relative paths such as the system log file's pointing where they did before.
            using (SaveFileDialog sfdLog = new SaveFileDialog()
            {
                RestoreDirectory = true,
                Title = title,
                FileName = defaultFileName
            })
            {
                if (sfdLog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        File.WriteAllText(sfdLog.FileName, text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message + ex.StackTrace, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                sfdLog.Dispose();
            }
        }

        // Services

        private void ToolStripMenuItemTE3WSStart_Click(object sender, EventArgs e)
        {
            // Start items go through CheckServiceAndBoot, and stop items call butler.HaltService
            // with the matching Root.Service value.
            CheckServiceAndBoot(Root.Service.TE3WSS);
        }

        private void ToolStripMenuItemTE3WSStop_Click(object sender, EventArgs e)
        {
            butler.HaltService(Root.Service.TE3WSS);
        }

        private void ToolStripMenuItemOBSWS5Start_Click(object sender, EventArgs e)
        {
            CheckServiceAndBoot(Root.Service.OBSWS5C);
        }

        private void ToolStripMenuItemOBSWS5Stop_Click(object sender, EventArgs e)
        {
            butler.HaltService(Root.Service.OBSWS5C);
        }

        private void ToolStripMenuItemSLOBSGetSceneList_Click(object sender, EventArgs e)
        {
            // This item boots the SLOBSWS service through CheckServiceAndBoot. It does not request
            // a scene list itself.
            CheckServiceAndBoot(Root.Service.SLOBSWS);
        }

        private void ToolStripMenuItemVTSWSStart_Click(object sender, EventArgs e)
        {
            CheckServiceAndBoot(Root.Service.VTSC);
        }

        private void ToolStripMenuItemVTSWSStop_Click(object sender, EventArgs e)
        {
            butler.HaltService(Root.Service.VTSC);
        }

        private void ToolStripMenuItemTwitchAccountMainStart_Click(object sender, EventArgs e)
        {
            CheckServiceAndBoot(Root.Service.TwitchAccountMain);
        }

        private void ToolStripMenuItemTwitchAccountMainStop_Click(object sender, EventArgs e)
        {
            // Stopping the main account also halts TwitchPubSubMain, right after the account
            // service.
            butler.HaltService(Root.Service.TwitchAccountMain);
            butler.HaltService(Root.Service.TwitchPubSubMain);
        }

        private async void ToolStripMenuItemGetChannelPointList_Click(object sender, EventArgs e)
        {
            // The menu handler is async void, so the click returns at once while the fetch and the
            // UI updates continue in the background.
            await GetChannelPoints().ConfigureAwait(false);
        }

        private void ToolStripMenuItemTwitchSubAccountStart_Click(object sender, EventArgs e)
        {
            CheckServiceAndBoot(Root.Service.TwitchAccountMod);
        }

        private void ToolStripMenuItemTwitchSubAccountStop_Click(object sender, EventArgs e)
        {
            butler.HaltService(Root.Service.TwitchAccountMod);
        }

        private async void ToolStripMenuItemOBSWS5GetSceneList_Click(object sender, EventArgs e)
        {
            // Asks for information only while the service is booted. Otherwise the click does
            // nothing.
            if (butler.kitsune.OBSWS5C.Booted)
                await butler.kitsune.OBSWS5C.GetAllInfo().ConfigureAwait(false);
        }

        private async void ToolStripMenuItemVTSGetModelList_Click(object sender, EventArgs e)
        {
            // Same guard as above: the model list is requested only from a booted VTSC service.
            if (butler.kitsune.VTSC.Booted)
                await butler.kitsune.VTSC.GetAvailableModels().ConfigureAwait(false);
        }

        // Basic Menu
        private void ToolStripMenuItemAppInfo_Click(object sender, EventArgs e)
        {
            using (AppInfoBox appInfoBox = new AppInfoBox())
            {
                appInfoBox.ShowDialog();
                appInfoBox.Dispose();
            }
        }

        // Application Setting Menu
        private void ToolStripMenuItemGeneralSettings_Click(object sender, EventArgs e)
        {
            // Saves the language before the dialog so it can tell afterwards whether translations
            // must be reapplied.
            string currentLanguage = root.Settings.GetSettings(Root.Strings.Lang);
            using (GeneralSettingsForm generalSettingsForm = new GeneralSettingsForm(root))
            {
                generalSettingsForm.ShowDialog();
                generalSettingsForm.Dispose();
            }
            // Runs whenever the dialog closes; its result is not checked. It saves the port and
            // preset, fills empty client IDs, updates the menus and starts all services, in that
            // order.
            root.SaveTE3PortOnJS();
            root.SaveTE3PresetOnJS();
            // The main ClientID is filled from settings before the sub account copies it, so the
            // sub account gets the freshly filled main ID instead of an empty one.
            if (string.IsNullOrEmpty(root.mainTwitchAccount.ClientID))
                root.mainTwitchAccount.ClientID = root.Settings.GetSettings(Root.Strings.ClientID);
            if (string.IsNullOrEmpty(root.subTwitchAccount.ClientID))
                root.subTwitchAccount.ClientID = root.mainTwitchAccount.ClientID;
            SetMenuAvailable();
            StartAllServices();
            string newLanguage = root.Settings.GetSettings(Root.Strings.Lang);
            // Culture and control texts are reapplied only when the language setting actually
            // changed.
            if (currentLanguage != newLanguage)
            {
                L13n.SetCulture(newLanguage);
                ApplyTranslations();
            }
        }

        private void ToolStripMenuItemAuthMainAccount_Click(object sender, EventArgs e)
        {
            // The auth dialog needs a client ID, so an empty one is taken from settings before the
            // dialog opens.
            if (string.IsNullOrEmpty(root.mainTwitchAccount.ClientID))
                root.mainTwitchAccount.ClientID = root.Settings.GetSettings(Root.Strings.ClientID);
            using (AuthTwitch authMainAccount = new AuthTwitch(butler, true))
            {
                authMainAccount.ShowDialog();
            }
            // Boots the main account service after the dialog closes, whatever happened in it.
            CheckServiceAndBoot(Root.Service.TwitchAccountMain);
        }

        private void ToolStripMenuItemAuthSubAccount_Click(object sender, EventArgs e)
        {
            // The sub account falls back to the main account's ClientID. The two auth handlers
            // differ only in passing true for main and false for sub.
            if (string.IsNullOrEmpty(root.subTwitchAccount.ClientID))
                root.subTwitchAccount.ClientID = root.mainTwitchAccount.ClientID;
            using (AuthTwitch authSubAccount = new AuthTwitch(butler, false))
            {
                authSubAccount.ShowDialog();
            }
            CheckServiceAndBoot(Root.Service.TwitchAccountMod);
        }

        private void ToolStripMenuItemEditDefaultSettings_Click(object sender, EventArgs e)
        {
            // The remaining settings editors open modally and centered on this form, and are
            // disposed when closed.
            using (DefaultEventSettingsForm defaultEventSettings = new DefaultEventSettingsForm(butler)
            {
                StartPosition = FormStartPosition.CenterParent
            })
            {
                defaultEventSettings.ShowDialog();
            }
        }

        private void ToolStripMenuItemNickNameSettings_Click(object sender, EventArgs e)
        {
            using (NickNameEditor nickNameEditor = new NickNameEditor(root)
            { StartPosition = FormStartPosition.CenterParent })
            {
                nickNameEditor.ShowDialog();
            }
        }

        private void ToolStripMenuItemCustomUserGroup_Click(object sender, EventArgs e)
        {
            using (CustomUserGroupEditor customUserGroupEditor = new CustomUserGroupEditor(root)
            {
                StartPosition = FormStartPosition.CenterParent
            })
            {
                customUserGroupEditor.ShowDialog();
            }
        }

        // Questions
        private void ToolStripMenuItemGeneralTutorial_Click(object sender, EventArgs e)
        {
            // The general tutorial opens in forced mode until TE3Tutorial_GeneralDone is set. The
            // other tutorial items never force it.
            OpenTutorialWindow(TutorialType.General, !root.Settings.GetSettings(Root.Bools.TE3Tutorial_GeneralDone));
        }

        private void ToolStripMenuItemHowToAddOperation_Click(object sender, EventArgs e)
        {
            OpenTutorialWindow(TutorialType.NewOperation, false);
        }

        private void ToolStripMenuItemHowToEditPosition_Click(object sender, EventArgs e)
        {
            OpenTutorialWindow(TutorialType.PositionSetting, false);
        }

        private void ToolStripMenuItemHowToMakeGachaAutomatically_Click(object sender, EventArgs e)
        {
            OpenTutorialWindow(TutorialType.Gacha, false);
        }

        private void ToolStripMenuItemCapableVariables_Click(object sender, EventArgs e)
        {
            OpenTutorialWindow(TutorialType.Variables, false);
        }

        /// <summary>
        /// Keeps at most one tutorial window per type. A missing key creates the window and
        /// registers it. A null entry is replaced and then falls through to restore and activate. A
        /// disposed entry is replaced, shown and returned. A live window is only restored and
        /// focused. forceTutor affects only newly created windows.
        /// </summary>
        private void OpenTutorialWindow(TutorialType _type, bool forceTutor)
        {
            if (TutorialForms.ContainsKey(_type))
            {
                TE3Tutorial x = TutorialForms[_type];                             // 探して見つかったのでクローンにセット
                // This branch does not return, so the new window also passes the IsDisposed check
                // and gets restored and activated below.
                if(x==null)
                {
                    x = new TE3Tutorial(_type, forceTutor);
                    TutorialForms[_type] = x;
                    x.Show();
                }
                if (x.IsDisposed)
                {
                    x = new TE3Tutorial(_type, forceTutor);                        // クローンの初期化
                    TutorialForms[_type] = x;
                    x.Show();                                                       // 非表示でもあるかもしれないので一応表示しとく
                    return;
                }
                // Restores a minimized window and brings it to the front instead of opening a
                // second copy.
                x.WindowState = FormWindowState.Normal;
                x.Activate();
            }
            else
            {
                TE3Tutorial x = new TE3Tutorial(_type, forceTutor);               // 見つからなかったので新規インスタンス
                TutorialForms.Add(_type, x);                                        // 辞書に登録
                x.Show();                                                           // モーダレスで表示
            }
        }
        #endregion for Menu controls

        #region For Event-Trigger-related menu controls

        /// <summary>
        /// Same one-window-per-key pattern as OpenTutorialWindow, keyed by trigger type. Every new
        /// editor gets this form as Parentanu, so an editor opened again after being disposed is
        /// wired to it the same way.
        /// </summary>
        private void OpenEventEditor(Type _type)
        {
            if (EventForms.ContainsKey(_type))
            {
                TwitchEventSettingForm x = EventForms[_type];                             // 探して見つかったのでクローンにセット
                if(x==null)
                {
                    x = new TwitchEventSettingForm(butler, _type) { Parentanu = this };
                    EventForms[_type] = x;
                    x.Show();
                }
                if (x.IsDisposed)
                {
                    x = new TwitchEventSettingForm(butler, _type) { Parentanu = this };
                    EventForms[_type] = x;
                    x.Show();                                                       // 非表示でもあるかもしれないので一応表示しとく
                    return;
                }
                x.WindowState = FormWindowState.Normal;
                x.Activate();
            }
            else
            {
                TwitchEventSettingForm x = new TwitchEventSettingForm(butler, _type) { Parentanu = this };               // 見つからなかったので新規インスタンス
                EventForms.Add(_type, x);                                        // 辞書に登録
                x.Show();                                                           // モーダレスで表示
            }
        }

        private void ToolStripMenuItemChatText_Click(object sender, EventArgs e)
        {
            // Each handler below passes one trigger type to OpenEventEditor, so every menu item
            // opens or refocuses its own editor.
            OpenEventEditor(TE3BaseLibraries.Enums.Trigger.Type.ChatText);
        }

        private void ToolStripMenuItemChatCommand_Click(object sender, EventArgs e)
        {
            OpenEventEditor(TE3BaseLibraries.Enums.Trigger.Type.ChatCommand);
        }

        private void ToolStripMenuItemChatJoin_Click(object sender, EventArgs e)
        {
            OpenEventEditor(TE3BaseLibraries.Enums.Trigger.Type.ChatJoin);
        }

        private void ToolStripMenuItemChatPart_Click(object sender, EventArgs e)
        {
            OpenEventEditor(TE3BaseLibraries.Enums.Trigger.Type.ChatPart);
        }

        private void ToolStripMenuItemFirstChatInThisSession_Click(object sender, EventArgs e)
        {
            OpenEventEditor(TE3BaseLibraries.Enums.Trigger.Type.ChatFirstInThisSession);
        }

        private void ToolStripMenuItemFirstChatOnThisChannel_Click(object sender, EventArgs e)
        {
            OpenEventEditor(TE3BaseLibraries.Enums.Trigger.Type.ChatFirstOnThisChannel);
        }

        private void ToolStripMenuItemWatchStreak_Click(object sender, EventArgs e)
        {
            OpenEventEditor(TE3BaseLibraries.Enums.Trigger.Type.ET_WatchStreak);
        }

        private void ToolStripMenuItemESChannelPointRewards_Click(object sender, EventArgs e)
        {
            OpenEventEditor(TE3BaseLibraries.Enums.Trigger.Type.ET_ChannelPoints);
        }

        private void ToolStripMenuItemCustomPowerUp_Click(object sender, EventArgs e)
        {
            OpenEventEditor(TE3BaseLibraries.Enums.Trigger.Type.ET_CustomPowerUp);
        }

        private void ToolStripMenuItemESRaid_Click(object sender, EventArgs e)
        {
            OpenEventEditor(TE3BaseLibraries.Enums.Trigger.Type.ET_Raid);
        }

        private void ToolStripMenuItemESCheer_Click(object sender, EventArgs e)
        {
            OpenEventEditor(TE3BaseLibraries.Enums.Trigger.Type.ET_Cheer);
        }

        private void ToolStripMenuItemESBitsCombo_Click(object sender, EventArgs e)
        {
            OpenEventEditor(TE3BaseLibraries.Enums.Trigger.Type.ET_BitsCombo);
        }

        private void ToolStripMenuItemESBan_Click(object sender, EventArgs e)
        {
            OpenEventEditor(TE3BaseLibraries.Enums.Trigger.Type.ET_Ban);
        }

        private void ToolStripMenuItemESTimeout_Click(object sender, EventArgs e)
        {
            OpenEventEditor(TE3BaseLibraries.Enums.Trigger.Type.ET_Timeout);
        }

        /// <summary>
        /// Subscription variants are separate trigger types and so separate keys, which means their
        /// editors can be open side by side.
        /// </summary>
        private void ToolStripMenuItemSubscribe_Click(object sender, EventArgs e)
        {
            OpenEventEditor(TE3BaseLibraries.Enums.Trigger.Type.ET_Subscribe);
        }

        private void ToolStripMenuItemReSub_Click(object sender, EventArgs e)
        {
            OpenEventEditor(TE3BaseLibraries.Enums.Trigger.Type.ET_ReSubscribe);
        }

        private void ToolStripMenuItemSubGift_Click(object sender, EventArgs e)
        {
            OpenEventEditor(TE3BaseLibraries.Enums.Trigger.Type.ET_SubscriptionGift);
        }

        private void ToolStripMenuItemReSubGift_Click(object sender, EventArgs e)
        {
            OpenEventEditor(TE3BaseLibraries.Enums.Trigger.Type.ET_ReSubscriptionGift);
        }

        private void ToolStripMenuItemAnonSubGift_Click(object sender, EventArgs e)
        {
            OpenEventEditor(TE3BaseLibraries.Enums.Trigger.Type.ET_AnonymousSubscriptionGift);
        }

        private void ToolStripMenuItemAnonReSubGift_Click(object sender, EventArgs e)
        {
            OpenEventEditor(TE3BaseLibraries.Enums.Trigger.Type.ET_AnonymousReSubscriptionGift);
        }

        private void ToolStripMenuItemGiftSend_Click(object sender, EventArgs e)
        {
            OpenEventEditor(TE3BaseLibraries.Enums.Trigger.Type.ET_GiftSend);
        }

        private void ToolStripMenuItemESTimer_Click(object sender, EventArgs e)
        {
            OpenEventEditor(TE3BaseLibraries.Enums.Trigger.Type.ET_Timer);
        }

        private void ToolStripMenuItemUnboundTrigger_Click(object sender, EventArgs e)
        {
            OpenEventEditor(TE3BaseLibraries.Enums.Trigger.Type.ET_unboundTrigger);
        }

        private void ToolStripMenuItemHighlightedMessage_Click(object sender, EventArgs e)
        {
            OpenEventEditor(TE3BaseLibraries.Enums.Trigger.Type.ET_HighlightedMessage);
        }

        private void ToolStripMenuItemGigantifiedEmoteMessage_Click(object sender, EventArgs e)
        {
            OpenEventEditor(TE3BaseLibraries.Enums.Trigger.Type.ET_GigantifiedEmoteMessage);
        }

        private void ToolStripMenuItemAnimatedMessageSimmer_Click(object sender, EventArgs e)
        {
            OpenEventEditor(TE3BaseLibraries.Enums.Trigger.Type.ET_AnimatedMessageSimmer);
        }

        private void ToolStripMenuItemAnimatedMessageRainbowEclipse_Click(object sender, EventArgs e)
        {
            OpenEventEditor(TE3BaseLibraries.Enums.Trigger.Type.ET_AnimatedMessageRainbowEclipse);
        }

        private void ToolStripMenuItemCosmicAbyss_Click(object sender, EventArgs e)
        {
            OpenEventEditor(TE3BaseLibraries.Enums.Trigger.Type.ET_CosmicAbyss);
        }

        private void ToolStripMenuItemFollow_Click(object sender, EventArgs e)
        {
            OpenEventEditor(TE3BaseLibraries.Enums.Trigger.Type.ET_Follow);
        }

        private void ToolStripMenuItemShoutOutReceived_Click(object sender, EventArgs e)
        {
            OpenEventEditor(TE3BaseLibraries.Enums.Trigger.Type.ET_ShoutoutReceived);
        }

        private void ToolStripMenuItemAdStart_Click(object sender, EventArgs e)
        {
            OpenEventEditor(TE3BaseLibraries.Enums.Trigger.Type.ET_AdStart);
        }

        private void ToolStripMenuItemCelebration_Click(object sender, EventArgs e)
        {
            OpenEventEditor(TE3BaseLibraries.Enums.Trigger.Type.ET_Celebration);
        }

        private void ToolStripMenuItemSubModeMessage_Click(object sender, EventArgs e)
        {
            OpenEventEditor(TE3BaseLibraries.Enums.Trigger.Type.ET_SubModeMessage);
        }

        private void ToolStripMenuItemRandomEmoteUnlock_Click(object sender, EventArgs e)
        {
            OpenEventEditor(TE3BaseLibraries.Enums.Trigger.Type.ET_RandomEmoteUnlock);
        }

        private void ToolStripMenuItemChosenEmoteUnlock_Click(object sender, EventArgs e)
        {
            OpenEventEditor(TE3BaseLibraries.Enums.Trigger.Type.ET_ChosenEmoteUnlock);
        }

        private void ToolStripMenuItemModifiedEmoteUnlock_Click(object sender, EventArgs e)
        {
            OpenEventEditor(TE3BaseLibraries.Enums.Trigger.Type.ET_ModifiedEmoteUnlock);
        }

        /// <summary>
        /// Start, progress and end stages are distinct trigger types (predictions also have a lock
        /// stage), so each stage has its own editor window.
        /// </summary>
        private void ToolStripMenuItemPollStart_Click(object sender, EventArgs e)
        {
            OpenEventEditor(TE3BaseLibraries.Enums.Trigger.Type.ET_PollStart);
        }

        private void ToolStripMenuItemPollProgress_Click(object sender, EventArgs e)
        {
            OpenEventEditor(TE3BaseLibraries.Enums.Trigger.Type.ET_PollProgress);
        }

        private void ToolStripMenuItemPollEnd_Click(object sender, EventArgs e)
        {
            OpenEventEditor(TE3BaseLibraries.Enums.Trigger.Type.ET_PollEnd);
        }

        private void ToolStripMenuItemPredictionStart_Click(object sender, EventArgs e)
        {
            OpenEventEditor(TE3BaseLibraries.Enums.Trigger.Type.ET_PredictionStart);
        }

        private void ToolStripMenuItemPredictionProgress_Click(object sender, EventArgs e)
        {
            OpenEventEditor(TE3BaseLibraries.Enums.Trigger.Type.ET_PredictionProgress);
        }

        private void ToolStripMenuItemPredictionLock_Click(object sender, EventArgs e)
        {
            OpenEventEditor(TE3BaseLibraries.Enums.Trigger.Type.ET_PredictionLock);
        }

        private void ToolStripMenuItemPredictionEnd_Click(object sender, EventArgs e)
        {
            OpenEventEditor(TE3BaseLibraries.Enums.Trigger.Type.ET_PredictionEnd);
        }

        private void ToolStripMenuItemHypeStart_Click(object sender, EventArgs e)
        {
            OpenEventEditor(TE3BaseLibraries.Enums.Trigger.Type.ET_HypeStart);
        }

        private void ToolStripMenuItemHypeProgress_Click(object sender, EventArgs e)
        {
            OpenEventEditor(TE3BaseLibraries.Enums.Trigger.Type.ET_HypeProgress);
        }

        private void ToolStripMenuItemHypeEnd_Click(object sender, EventArgs e)
        {
            OpenEventEditor(TE3BaseLibraries.Enums.Trigger.Type.ET_HypeEnd);
        }

        #endregion For Event-Trigger-related menu controls
    }
}
