/*
 * Menu, button and dialog handlers of the main form. They open trigger editors, reset activity
 * lists, save activity logs to text files, and manage the channel point reward buttons, plus a few
 * utility dialogs. Save handlers set TwitchActivitiesSaved, which the closing handler reads before
 * it lets the form close when activity quarantine is on. Clicking a reward button stores its
 * reward in targetReward and opens a shared context menu. The handlers that CreateCPEditButton
 * wires to that menu act on targetReward. Reward changes reported by butler reach the buttons
 * through Butler_CPUpdateEvent.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

using TCPR = ZennoFen.TwitchAPIs.ChannelPointRewards;
using TCPRR = ZennoFen.TwitchAPIs.CustomRewardRedemption;
using TE3B = TE3BaseLibraries;
using TE3E = TE3BaseLibraries.Enums;
using TE3L = TE3BaseLibraries.L13n;
using TOC = TanuEsaOperationControl;

namespace TanuEsa3
{
  public partial class TanuEsa3 : Form
  {
    #region HypeTrainManagement

    /// <summary>
    /// Each menu item here opens the event editor for one trigger type; the editor gets the type
    /// and nothing else.
    /// </summary>
    private void ToolStripMenuItemGoalStart_Click(object sender, EventArgs e)
    {
      OpenEventEditor(TE3E.Trigger.Type.HypeTrainGoalStart);
    }
    private void ToolStripMenuItemGoalProgress_Click(object sender, EventArgs e)
    {
      OpenEventEditor(TE3E.Trigger.Type.HypeTrainGoalProgress);
    }
    private void ToolStripMenuItemGoalEnd_Click(object sender, EventArgs e)
    {
      OpenEventEditor(TE3E.Trigger.Type.HypeTrainGoalEnd);
    }

    #endregion

    #region StreamManagement

    private void ToolStripMenuItemStreamOnline_Click(object sender, EventArgs e)
    {
      OpenEventEditor(TE3E.Trigger.Type.StreamOnline);
    }
    private void ToolStripMenuItemStreamOffline_Click(object sender, EventArgs e)
    {
      OpenEventEditor(TE3E.Trigger.Type.StreamOffline);
    }

    #endregion

    #region ActivityManagement

    private void ToolStripMenuItemChannelActivitiesReset_Click(object sender, EventArgs e)
    {
      // The dialog offers Yes, No and Cancel, but only Yes resets; No, Cancel or closing the box
      // leaves the activities untouched.
      DialogResult result = MessageBox.Show(
        TE3L.Tp("Main Form", "Are you sure you want to reset all activities? "),
        TE3L.Tp("Main Form", "confirmation"),
        MessageBoxButtons.YesNoCancel,
        MessageBoxIcon.Question);

      if (result == DialogResult.Yes)
      {
        butler.ResetActivities();
      }
    }

    private void ToolStripMenuItemClearChattedUser_Click(object sender, EventArgs e)
    {
      DialogResult result = MessageBox.Show(
        TE3L.Tp("Main Form", "Are you sure you want to reset a list of chat user in this session?"),
        TE3L.Tp("Main Form", "Confirmation"),
        MessageBoxButtons.YesNo,
        MessageBoxIcon.Question);

      // Only an explicit Yes clears the chat user list held by butler.tanuki.
      if (result == DialogResult.Yes)
      {
        this.butler.tanuki.IRCResetChattedUserList();
      }
    }

    private void ToolStripMenuItemSaveAllActivities_Click(object sender, EventArgs e)
    {
      // The default name carries the local time to the second, so saves made in different seconds
      // get different suggested names.
      string defaultFilename = "allactivity_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".txt";

      // Each section is a bracketed heading line followed by the text butler returns for that
      // category, in a fixed order from chat users to follows.
      StringBuilder activities = new StringBuilder();
      activities.Clear();
      activities.AppendLine("[Chat Users]");
      activities.AppendLine(butler.GetActivityChatUser());
      activities.AppendLine("[Channel Point Redemption]");
      activities.AppendLine(butler.GetActivityTextCPR());
      activities.AppendLine("[Subscription]");
      activities.AppendLine(butler.GetActivityTextSubSCV2());
      activities.AppendLine("[Cheer]");
      activities.AppendLine(butler.GetActivityTextCheer());
      activities.AppendLine("[Raid]");
      activities.AppendLine(butler.GetActivityTextRaid());
      activities.AppendLine("[Follow]");
      activities.AppendLine(butler.GetActivityTextFollow());

      // Goes through SaveActivity, so a successful write also marks the activities as saved for
      // the closing check.
      SaveActivity("save all activities", defaultFilename, activities.ToString());
    }

    private void ToolStripMenuItemSaveChatUsers_Click(object sender, EventArgs e)
    {
      // The single-category save handlers below all follow the same pattern: a prefixed
      // timestamped default name, one heading, that category's text, and SaveActivity.
      string defaultFilename = "chatuser_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".txt";

      StringBuilder activities = new StringBuilder();
      activities.Clear();
      activities.AppendLine("[Chat Users]");
      activities.AppendLine(butler.GetActivityChatUser());
      
      SaveActivity("save chat users", defaultFilename, activities.ToString());
    }

    private void ToolStripMenuItemSaveChannelPointRedemption_Click(object sender, EventArgs e)
    {
      string defaultFilename = "channelpoint_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".txt";

      StringBuilder activities = new StringBuilder();
      activities.Clear();
      activities.AppendLine("[Channel Point Redemption]");
      activities.AppendLine(butler.GetActivityTextCPR());

      SaveActivity("save channel point activities", defaultFilename, activities.ToString());
    }
    private void ToolStripMenuItemSaveSubscriptions_Click(object sender, EventArgs e)
    {
      string defaultFilename = "subscription_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".txt";

      StringBuilder activities = new StringBuilder();
      activities.Clear();
      activities.AppendLine("[Subscription]");
      activities.AppendLine(butler.GetActivityTextSubSCV2());

      SaveActivity("save subscription activities", defaultFilename, activities.ToString());
    }
    private void ToolStripMenuItemSaveCheers_Click(object sender, EventArgs e)
    {
      string defaultFilename = "cheers_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".txt";

      StringBuilder activities = new StringBuilder();
      activities.Clear();
      activities.AppendLine("[Cheer]");
      activities.AppendLine(butler.GetActivityTextCheer());

      SaveActivity("save cheer activities", defaultFilename, activities.ToString());
    }
    private void ToolStripMenuItemSaveRaids_Click(object sender, EventArgs e)
    {
      string defaultFilename = "raid_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".txt";

      StringBuilder activities = new StringBuilder();
      activities.Clear();
      activities.AppendLine("[Raid]");
      activities.AppendLine(butler.GetActivityTextRaid());

      SaveActivity("save raid activities", defaultFilename, activities.ToString());
    }
    private void ToolStripMenuItemSaveFollow_Click(object sender, EventArgs e)
    {
      string defaultFilename = "follow_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".txt";

      StringBuilder activities = new StringBuilder();
      activities.Clear();
      activities.AppendLine("[Follow]");
      activities.AppendLine(butler.GetActivityTextFollow());

      SaveActivity("save follow activities", defaultFilename, activities.ToString());
    }

    /// <summary>
    /// Shows a save dialog with the given title and suggested name, then writes the text to the
    /// chosen path with File.WriteAllText. RestoreDirectory puts the process's current directory
    /// back after the dialog, so relative paths used elsewhere still resolve as before.
    /// </summary>
    private void SaveActivity(string title, string defaultFileName, string text)
    {
      using (SaveFileDialog sfd = new SaveFileDialog() { RestoreDirectory = true, FileName = defaultFileName, Title = title })
      {
        if (sfd.ShowDialog() == DialogResult.OK)
        {
          try
          {
            File.WriteAllText(sfd.FileName, text);
            // Set only after a successful write, so a cancelled dialog or a failed write leaves
            // the flag as it was. Saving any single category is enough to set it.
            TwitchActivitiesSaved = true;
          }
          catch (Exception exce)
          {
            // A write error is shown to the user and the flag stays unchanged.
            MessageBox.Show(exce.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
        }
      }
    }

    private void TanuEsa3_FormClosing(object sender, FormClosingEventArgs e)
    {
      // The unsaved-activities warning applies only when the QuarantineActivities setting is on;
      // otherwise the form closes without asking.
      if (root.Settings.GetSettings(TE3E.Root.Bools.QuarantineActivities))
      {
        if (!TwitchActivitiesSaved)
        {
          DialogResult result = MessageBox.Show(
          TE3L.Tp("Main Form", "Are you sure you want to exit this program without saving any twitch activities?"),
          TE3L.Tp("Main Form", "confirmation"),
          MessageBoxButtons.YesNoCancel,
          MessageBoxIcon.Warning,
          MessageBoxDefaultButton.Button2);

          // Button2 (No) is the default, so pressing Enter keeps the program open; No, Cancel or
          // dismissing the box all cancel the close.
          if (result != DialogResult.Yes)
          {
            e.Cancel = true;
            return;
          }
        }
      }
    }

    #endregion

    private void ToolStripMenuItemOpenTanuEsaFolder_Click(object sender, EventArgs e)
    {
      // Passes the executable's folder path as the argument to Explorer.
      Process.Start("EXPLORER.EXE", TE3B.ExecPath.Path);
    }

    #region ChannelPointManagement

    /// <summary>
    /// Rebuilds the reward buttons from scratch. It disposes the old buttons, copies the editable
    /// rewards, sorts them and creates one button per reward, all inside Suspend/ResumeLayout so
    /// the panel lays out once at the end.
    /// </summary>
    public void EditableCPListButtonReset()
    {
      FlowLayoutPanelCPAvailabiles.SuspendLayout();

      foreach (ButtonWithCP bt in EditableCPButtonList)
      {
        bt.Parent.Controls.Remove(bt);
        bt.Dispose();
      }
      EditableCPButtonList.Clear();

      List<TCPR.RewardLine> sortedCPList = new List<TCPR.RewardLine>();

      //リスト化
      lock (butler.ChannelPointEditables)
      {
        // The shared list is copied under its lock so sorting and button creation run without
        // holding it.
        sortedCPList.AddRange(butler.ChannelPointEditables);
      }

      //コスト＆アルファベット順にソート
      sortedCPList.Sort((TCPR.RewardLine a, TCPR.RewardLine b) =>
      {
        // Ascending cost first, for example costs 100 and 500 give -400, so the 100 reward comes
        // first; equal costs fall back to string.Compare on the titles.
        int compared = a.Cost - b.Cost;
        if (compared == 0)
        {
          return (string.Compare(a.Title, b.Title));
        }
        else
        {
          return compared;
        }
      });

      //ボタン作成
      TOC.ColorGradation cg = new TOC.ColorGradation(Color.Thistle, Color.SkyBlue, sortedCPList.Count);
      // Button colors step from Thistle toward SkyBlue across the sorted list, so neighbouring
      // costs get neighbouring shades.
      foreach (TCPR.RewardLine xline in sortedCPList)
      {

        ButtonWithCP bt = new ButtonWithCP()
        {
          Text = xline.Title,
          Parent = FlowLayoutPanelCPAvailabiles,
          Width = 60,
          Height = 60,
          BackColor = cg.Next,
          CP = xline,
          CPEnabled = xline.Is_enabled,
          CPPaused = xline.Is_paused
        };
        bt.Click += new EventHandler((s, e) =>
        {
          // Each button records its reward as the shared target before the menu opens; the menu
          // handlers read this field, so they always act on the most recently clicked button.
          this.targetReward = bt.CP;
          // The cursor position is converted to the clicked button's coordinates so the menu
          // appears where the user clicked.
          ContextMenuStripCPList.Show(bt, ((Control)s).PointToClient(Cursor.Position));
        });

        EditableCPButtonList.Add(bt);
        FlowLayoutPanelCPAvailabiles.Controls.Add(bt);
      }

      FlowLayoutPanelCPAvailabiles.ResumeLayout();
    }

    #region ButtonManager
    /// <summary>
    /// Wires the context menu actions to targetReward and fills the menu. Each call adds handlers
    /// and items again, so a second call would make every action run twice.
    /// </summary>
    private void CreateCPEditButton()
    {
      ToolStripMenuItemCPSwitchON.Click += new EventHandler(async (s, e) =>
      {
        // No target yet means no button has been clicked, so the action does nothing.
        if (this.targetReward == null)
          return;
        await butler.ChannelPointSwitchOn(this.targetReward).ConfigureAwait(false);
      });

      ToolStripMenuItemCPSwitchOff.Click += new EventHandler(async (s, e) =>
      {
        if (this.targetReward == null)
          return;
        await butler.ChannelPointSwitchOff(this.targetReward).ConfigureAwait(false);
      });

      ToolStripMenuItemCPSwitchPause.Click += new EventHandler(async (s, e) =>
      {
        if (this.targetReward == null)
          return;
        await butler.ChannelPointPause(this.targetReward).ConfigureAwait(false);
      });

      ToolStripMenuItemCPSwitchResume.Click += new EventHandler(async (s, e) =>
      {
        if (this.targetReward == null)
          return;
        await butler.ChannelPointResume(this.targetReward).ConfigureAwait(false);
      });

      ToolStripMenuItemCPEdit.Click += new EventHandler(async (s, e) =>
      {
        if (this.targetReward == null)
          return;
        using (EditChannelPointRewardForm ecprf = new EditChannelPointRewardForm(this.butler, false))
        {
          ecprf.SetCP(this.targetReward);

          if (ecprf.ShowDialog() == DialogResult.OK)
          {
            // A null result is treated as a failed update; the reward list is reloaded whether or
            // not it succeeded.
            var result = await butler.ChannelPointUpdate(ecprf.CPUpdate).ConfigureAwait(false);
            if (result == null)
            {
              MessageBox.Show("update failed");
            }
            await this.GetChannelPoints().ConfigureAwait(false);
          }
        }
      });

      ToolStripMenuItemCPDelete.Click += new EventHandler(async (s, e) =>
      {
        if (this.targetReward == null)
          return;
        // Yes sets every unfulfilled redemption of this reward to FULFILLED first and then deletes
        // the reward. No sets them to CANCELED first and then deletes the reward. Cancel or closing
        // the box changes nothing. Button2 is the default, so pressing Enter chooses No.
        DialogResult result = MessageBox.Show(
         TE3L.Tp("Main Form", "Are you sure you want to delete this reward without refund?") + "\r\n"
         + this.targetReward.Title + "\r\n"
         + TE3L.Tp("Main Form", "YES: all redemptions to be fulfilled without refund.") + "\r\n"
         + TE3L.Tp("Main Form", "NO: all redemptions to be canceled with refund."),
         TE3L.Tp("Main Form", "confirmation"),
         MessageBoxButtons.YesNoCancel,
         MessageBoxIcon.Warning,
         MessageBoxDefaultButton.Button2);


        if (result == DialogResult.Yes)
        {
          // Redemptions are settled before the reward is deleted, and the list is reloaded last so
          // the deleted reward's button goes away.
          await this.butler.tanuki.UpdateRedemptionStatusAll(this.targetReward.Id, TCPRR.StatusList.FULFILLED);
          await butler.ChannelPointDelete(this.targetReward).ConfigureAwait(false);
          await this.GetChannelPoints().ConfigureAwait(false);
        }
        else if (result == DialogResult.No)
        {
          await this.butler.tanuki.UpdateRedemptionStatusAll(this.targetReward.Id, TCPRR.StatusList.CANCELED);
          await butler.ChannelPointDelete(this.targetReward).ConfigureAwait(false);
          await this.GetChannelPoints().ConfigureAwait(false);
        }
      });

      // Separators group the menu into enable/disable, pause/resume, and edit/delete.
      ContextMenuStripCPList.SuspendLayout();
      this.ContextMenuStripCPList.Items.Add(ToolStripMenuItemCPSwitchON);
      this.ContextMenuStripCPList.Items.Add(ToolStripMenuItemCPSwitchOff);
      this.ContextMenuStripCPList.Items.Add(new ToolStripSeparator());
      this.ContextMenuStripCPList.Items.Add(ToolStripMenuItemCPSwitchPause);
      this.ContextMenuStripCPList.Items.Add(ToolStripMenuItemCPSwitchResume);
      this.ContextMenuStripCPList.Items.Add(new ToolStripSeparator());
      this.ContextMenuStripCPList.Items.Add(ToolStripMenuItemCPEdit);
      this.ContextMenuStripCPList.Items.Add(ToolStripMenuItemCPDelete);
      ContextMenuStripCPList.ResumeLayout(false);
    }

   

    private void TargetButtonChangeState(ButtonWithCP bcp)
    {
      // Runs through Butler_CPUpdateEvent via Invoke so the button is updated on the UI thread.
      bcp.ButtonStateUpdate();
    }

    private async void ButtonCPCreate_Click(object sender, EventArgs e)
    {
      using (EditChannelPointRewardForm ecprf = new EditChannelPointRewardForm(this.butler, true))
      {
        if (ecprf.ShowDialog() == DialogResult.OK)
        {
          // The list is reloaded after creation so the new reward gets a button.
          // Both resume on the UI thread, where the dialog is disposed.
          await this.butler.tanuki.CreateChannelPointReward(ecprf.CPCreation);
          await this.GetChannelPoints();
        }
      }
    }

    /// <summary>
    /// One unawaited task per button, so the switch calls run concurrently in no set order and the
    /// handler returns at once. The four bulk handlers below share this pattern.
    /// </summary>
    private void ButtonAllCPOn_Click(object sender, EventArgs e)
    {
      foreach (ButtonWithCP bt in EditableCPButtonList)
      {
        // The foreach variable is captured per iteration, so each task works on its own button's
        // reward.
        _ = Task.Run(async () =>
        {
          await butler.ChannelPointSwitchOn(bt.CP).ConfigureAwait(false);
        }).ConfigureAwait(false);
      }
    }

    private void ButtonAllCPOff_Click(object sender, EventArgs e)
    {
      foreach (ButtonWithCP bt in EditableCPButtonList)
      {
        _ = Task.Run(async () =>
        {
          await butler.ChannelPointSwitchOff(bt.CP).ConfigureAwait(false);
        }).ConfigureAwait(false);
      }
    }

    private void ButtonAllCPPause_Click(object sender, EventArgs e)
    {
      foreach (ButtonWithCP bt in EditableCPButtonList)
      {
        _ = Task.Run(async () =>
        {
          await butler.ChannelPointPause(bt.CP).ConfigureAwait(false);
        }).ConfigureAwait(false);
      }
    }

    private void ButtonAllCPResume_Click(object sender, EventArgs e)
    {
      foreach (ButtonWithCP bt in EditableCPButtonList)
      {
        _ = Task.Run(async () =>
        {
          await butler.ChannelPointResume(bt.CP).ConfigureAwait(false);
        }).ConfigureAwait(false);
      }
    }

    #endregion

    private async void ButtonReloadManagableCPList_Click(object sender, EventArgs e)
    {
      // Reloads the rewards on request; any button rebuild happens inside GetChannelPoints.
      await this.GetChannelPoints().ConfigureAwait(false);
    }

    /// <summary>
    /// Every button whose reward Id matches takes the new reward data. The visual update is
    /// marshalled to the UI thread with Invoke because this event's handler does not touch controls
    /// directly.
    /// </summary>
    private void Butler_CPUpdateEvent(object sender, TCPR.RewardLine reward)
    {
      foreach (ButtonWithCP bt in EditableCPButtonList)
      {
        if (bt.CP.Id == reward.Id)
        {
          bt.CP = reward;
          ButtonStateChangeHandler stateHandler = new ButtonStateChangeHandler(TargetButtonChangeState);
          this.Invoke(stateHandler, new object[]{ bt});
        }
      }
    }

    /// <summary>
    /// Builds the dock address from the local IP and the dock socket port. The OBS variant adds the
    /// OBS address, port and password from settings as query values, as they are.
    /// </summary>
    private string GetDockURL(bool withoutOBSConnection)
    {
      if (!withoutOBSConnection)
        return
          "http://dock.example/?" +
          "tanuAddr=" + TE3B.LocalIP.getIP() + "&" +
          "tanuPort=" + butler.TE3Settings.GetSettings(TE3E.Root.Decimals.TanuDockSocketPortNumber).ToString() + "&" +
          "obsOn=true&" +
          "obsAddr=" + TE3B.LocalIP.getIP() + "&" +
          "obsPort=" + butler.TE3Settings.GetSettings(TE3E.Root.Decimals.OBSPortNumber).ToString() + "&" +
          "obsPwd=" + butler.TE3Settings.GetSettings(TE3E.Root.Strings.OBSPassword);
      else
        return
          "http://dock.example/?" +
          "tanuAddr=" + TE3B.LocalIP.getIP() + "&" +
          "tanuPort=" + butler.TE3Settings.GetSettings(TE3E.Root.Decimals.TanuDockSocketPortNumber).ToString();
    }

    private void ToolStripMenuItemCustomDockURLCopyURL_Click(object sender, EventArgs e)
    {
      // The clipboard variant and the QR variant below use the same address builder, so both
      // always show the same address.
      Clipboard.SetText(GetDockURL(withoutOBSConnection: true));
      MessageBox.Show(TE3L.Tp("Main Form", "URL Copied"), TE3L.Tp("Main Form", "Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    private void ToolStripMenuItemWithOBSConnectionCopyURL_Click(object sender, EventArgs e)
    {
      Clipboard.SetText(GetDockURL(withoutOBSConnection: false));
      MessageBox.Show(TE3L.Tp("Main Form", "URL Copied"), TE3L.Tp("Main Form", "Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    private void ToolStripMenuItemCustomDockURLShowQRCode_Click(object sender, EventArgs e)
    {
      // The QR dialog is centered on this form, modal, and disposed when it closes.
      using (QRCodeMaker qrMaker = new QRCodeMaker() { StartPosition = FormStartPosition.CenterParent })
      {
        qrMaker.SetQRCodeText(GetDockURL(withoutOBSConnection: true));
        qrMaker.ShowDialog();
      }
    }

    private void ToolStripMenuItemWithOBSConnectionShowQRCode_Click(object sender, EventArgs e)
    {
      using (QRCodeMaker qrMaker = new QRCodeMaker() { StartPosition = FormStartPosition.CenterParent })
      {
        qrMaker.SetQRCodeText(GetDockURL(withoutOBSConnection: false));
        qrMaker.ShowDialog();
      }
    }

    private void ToolStripMenuItemOpenDiscordServer_Click(object sender, EventArgs e)
    {
      // UseShellExecute lets the system's default handler open the invite link.
      Process.Start(new ProcessStartInfo("https://discord.gg/example-invite") { UseShellExecute = true });
    }

    private void ToolStripMenuItemSendTestOperations_Click(object sender, EventArgs e)
    {
      // The test operations dialog works with the same butler as the main form.
      using (TestOperationsForm t = new TestOperationsForm(butler) { StartPosition = FormStartPosition.CenterParent })
      {
        t.ShowDialog();
      }
    }



    #endregion

    private void ToolStripMenuItemRestoreFromBackup_Click(object sender, EventArgs e)
    {
      // The relative path resolves against the process's current directory, and Directory.Exists
      // checks for a folder at it, not a file.
      string bkPath = "./settings/triggers.xml.backup";
      if (System.IO.Directory.Exists(bkPath))
      {
        using (RestoreFromBackup rbd = new RestoreFromBackup(this.root, bkPath) { StartPosition = FormStartPosition.CenterParent })
        {
          rbd.ShowDialog();
        }
      }
      else
      {
        // Without that folder the restore dialog is not opened at all.
        MessageBox.Show(TE3L.Tp("Main Form", "There is no backup folder."));
      }
    }

    #region EasyMode
    /// <summary>
    /// The easy-mode items all open the same EZMainForm with a different SettingType; the form gets
    /// this window and butler.
    /// </summary>
    private void ToolStripMenuItemEZDoorBell_Click(object sender, EventArgs e)
    {
      using (EZSettings.EZMainForm ezmf = new EZSettings.EZMainForm(this, this.butler, EZSettings.SettingType.DoorBell) { StartPosition = FormStartPosition.CenterParent })
      {
        ezmf.ShowDialog();
      }
    }
    private void ToolStripMenuItemEZRaidShoutout_Click(object sender, EventArgs e)
    {
      using (EZSettings.EZMainForm ezmf = new EZSettings.EZMainForm(this, this.butler, EZSettings.SettingType.RaidAutoShout) { StartPosition = FormStartPosition.CenterParent })
      {
        ezmf.ShowDialog();
      }
    }
    private void ToolStripMenuItemEZChatMessage_Click(object sender, EventArgs e)
    {
      using (EZSettings.EZMainForm ezmf = new EZSettings.EZMainForm(this, this.butler, EZSettings.SettingType.ChatMessage) { StartPosition = FormStartPosition.CenterParent })
      {
        ezmf.ShowDialog();
      }
    }

    private void ToolStripMenuItemEZHypeTrainNotifier_Click(object sender, EventArgs e)
    {
      using (EZSettings.EZMainForm ezmf = new EZSettings.EZMainForm(this, this.butler, EZSettings.SettingType.HypeTrain) { StartPosition = FormStartPosition.CenterParent })
      {
        ezmf.ShowDialog();
      }
    }

    private void ToolStripMenuItemEZCommentViewer_Click(object sender, EventArgs e)
    {
      using (EZSettings.EZMainForm ezmf = new EZSettings.EZMainForm(this, this.butler, EZSettings.SettingType.CommentViewer) { StartPosition = FormStartPosition.CenterParent })
      {
        ezmf.ShowDialog();
      }
    }

    private async void ToolStripMenuItemEZCP_Click(object sender, EventArgs e)
    {
      using (EZSettings.EZMainForm ezmf = new EZSettings.EZMainForm(this, this.butler, EZSettings.SettingType.CPAssign) { StartPosition = FormStartPosition.CenterParent })
      {
        ezmf.ShowDialog();
        // The reward list is reloaded after the dialog closes, whatever its result, so the buttons
        // match the current rewards.
        await GetChannelPoints().ConfigureAwait(false);
      }
    }

    private void ToolStripMenuItemEZNumBranch_Click(object sender, EventArgs e)
    {
      using (EZSettings.EZMainForm ezmf = new EZSettings.EZMainForm(this, this.butler, EZSettings.SettingType.NumericalBranch) { StartPosition = FormStartPosition.CenterParent })
      {
        ezmf.ShowDialog();
      }
    }
    #endregion

    /// <summary>
    /// Disposes the designer's component container, if there is one, before the base form's own
    /// disposal.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
