/*
 * Presents the program's general settings across six tabs, reading values from the shared root
 * settings object into the controls and writing them back. The constructor builds the controls and
 * overwrites their captions. The form's Load event fills the controls through LoadSettings. Every
 * tab's Save button is wired to the same handler, so saving on any tab writes the values of all
 * tabs at once. SaveSettings also creates a default save-activities template file when none
 * exists, then asks the root object to persist. Two further handlers let the user peek at the OBS
 * password or fill the OBS port and password from a QR code dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TE3BaseLibraries;
using TE3BaseLibraries.Enums.Root;

namespace TanuEsa3
{
    public partial class GeneralSettingsForm : Form
    {
        /// <summary>
        /// Shared by LoadSettings and SaveSettings; both read and write through root.Settings, so
        /// edits made here are visible to whoever owns the same root instance.
        /// </summary>
        readonly TE3RootSettings root;

        public GeneralSettingsForm(TE3RootSettings _root)
        {
            //コンストラクタ
            root = _root;
            InitializeComponent();//自動的に書いてくれるモノらしいぞい
            // Must follow InitializeComponent, because the controls it relabels are only created
            // there.
            ApplyTranslations();
        }

        public void ApplyTranslations()//日本語化
        {
            // Replaces the captions set in the designer with the results of L13n.Tp, so the
            // designer text only matters inside the designer.
            this.Text = L13n.Tp("General Settings Form", "General Settings Form");
            TabPageTE3.Text = L13n.Tp("General Settings Form", "TanuEsa3");
            TabPageOBS.Text = L13n.Tp("General Settings Form", "OBS");
            TabPageSLOBS.Text = L13n.Tp("General Settings Form", "StreamLabs Desktop");
            TabPageVTS.Text = L13n.Tp("General Settings Form", "VTube Studio");
            TabPagePreset.Text = L13n.Tp("General Settings Form", "Preset");
            TabPageSaveActivities.Text = L13n.Tp("General Settings Form", "Save Activities");

            LabelTE3SubAccount.Text = L13n.Tp("General Settings Form", "Use Twitch Sub Account");
            LabelTE3WSPort.Text = L13n.Tp("General Settings Form", "TanuEsa3 WebSocket Port");
            LabelTE3AuthServerPort.Text = L13n.Tp("General Settings Form", "Twitch Auth Server Port");
            LabelTE3ConfirmExit.Text = L13n.Tp("General Settings Form", "Confirm when Exit");
            LabelChatLogTopIsNew.Text = L13n.Tp("General Settings Form", "Invert Chat Log");
            LabelNoSystemLog.Text = L13n.Tp("General Settings Form", "No Output System Log to File");
            LabelSelectLanguage.Text = L13n.Tp("General Settings Form", "Language");
            LabelHideFilePath.Text = L13n.Tp("General Settings Form", "Hide File Path on The Operation Editor");
            CheckBoxTE3TwitchSubAccount.Text = L13n.Tp("General Settings Form", "enable");
            CheckBoxTE3ExitConfirm.Text = L13n.Tp("General Settings Form", "confirm");
            CheckBoxChatLogTopIsNew.Text = L13n.Tp("General Settings Form", "enable");
            CheckBoxNoSystemLog.Text = L13n.Tp("General Settings Form", "enable");
            CheckBoxHideFilePath.Text = L13n.Tp("General Settings Form", "enable");
            ButtonTE3Save.Text = L13n.Tp("General Settings Form", "Save");

            LabelUseOBSWS5.Text = L13n.Tp("General Settings Form", "Use OBS WebSocket 5 Connection");
            LabelOBSWSPort.Text = L13n.Tp("General Settings Form", "OBS WS5 Port");
            LabelOBSWS5PWD.Text = L13n.Tp("General Settings Form", "OBS WS5 Password");
            CheckBoxUSEOBSWS5.Text = L13n.Tp("General Settings Form", "enable");
            ButtonOBSWSDetectQRCode.Text = L13n.Tp("General Settings Form", "Detect settings from QR Code");
            ButtonOBSSave.Text = L13n.Tp("General Settings Form", "Save");

            LabelSLOBS.Text = L13n.Tp("General Settings Form", "Use StreamLabs Desktop Connection");
            CheckBoxSLOBS.Text = L13n.Tp("General Settings Form", "enable");
            ButtonSLOBSSave.Text = L13n.Tp("General Settings Form", "Save");

            LabelVTS.Text = L13n.Tp("General Settings Form", "Use VTS Connection");
            CheckBoxVTS.Text = L13n.Tp("General Settings Form", "enable");
            LabelVTSPort.Text = L13n.Tp("General Settings Form", "VTS Port");
            ButtonVTSSave.Text = L13n.Tp("General Settings Form", "Save");

            LabelPresetImageCount.Text = L13n.Tp("General Settings Form", "Preset Image Count (Diffusion: excluded)");
            LabelPresetImageSize.Text = L13n.Tp("General Settings Form", "Preset Image Size (Diffusion: excluded)");
            LabelPresetDescription.Text = L13n.Tp("General Settings Form", "* Need to reload the Browser source on OBS after this form closed if you change these values.");
            ButtonPresetSave.Text = L13n.Tp("General Settings Form", "Save");

            labelSaveActivitiesPrefix.Text = L13n.Tp("General Settings Form", "prefix on user names when save activities on operation");
            labelSaveActivitiesSuffix.Text = L13n.Tp("General Settings Form", "suffix on user names when save activities on operation");
            labelSaveActivitiesExclusionUsers.Text = L13n.Tp("Genaral Settings Form", "Exclusion user list when saving activities. Input an user ID (e.g, nightbot) on each line.");
        }

        private void LoadSettings()
        {
            TE3AllSettings settings = this.root.Settings;

            CheckBoxTE3TwitchSubAccount.Checked = settings.GetSettings(Bools.UseTwitchSubAccount);
            // A missing value falls back to 56543. A stored value outside the control's 49152 to
            // 65535 range makes the Value assignment throw ArgumentOutOfRangeException.
            this.NumericUpDownTE3WSPort.Value = settings.GetSettings(Decimals.WebSocketPortNumber) ?? 56543;
            // The combo box only holds four fixed strings. A stored 50228 becomes "50228" and is
            // selected; a stored 50000 matches nothing and falls through to index 0.
            if (this.ComboBoxTE3AuthServerPort.Items.Contains((settings.GetSettings(Decimals.AuthServerPortNumber) ?? 50222).ToString()))
            {
                this.ComboBoxTE3AuthServerPort.SelectedItem = (settings.GetSettings(Decimals.AuthServerPortNumber) ?? 50222).ToString();
            }
            else
            {
                // Forces a selection, so SaveSettings always finds parseable text in this
                // drop-down list.
                this.ComboBoxTE3AuthServerPort.SelectedIndex = 0;
            }
            CheckBoxTE3ExitConfirm.Checked = settings.GetSettings(Bools.ExitCheck);
            CheckBoxChatLogTopIsNew.Checked = settings.GetSettings(Bools.IsChatLogTopIsNew);
            CheckBoxNoSystemLog.Checked = settings.GetSettings(Bools.NoSystemLog);
            CheckBoxHideFilePath.Checked = settings.GetSettings(Bools.HideFilePath);

            string lang = settings.GetSettings(Strings.LanguageSetting);
            var langs = GetLanguageList();
            // "System" sits at index 0, ahead of every folder name found under locale.
            langs.Insert(0, "System");
            ComboBoxSelectLanguage.Items.Clear();
            foreach (string l in langs)
            {
                ComboBoxSelectLanguage.Items.Add(l);
                // Only an exact, case-sensitive match selects an entry. An empty stored string,
                // which is what saving "System" writes, matches no folder name.
                if(l == lang)
                {
                    ComboBoxSelectLanguage.SelectedItem = lang;
                }
            }
            // With no match, this falls back to "System". That completes the round trip in which
            // SaveSettings maps "System" to "".
            if (ComboBoxSelectLanguage.SelectedIndex == -1) ComboBoxSelectLanguage.SelectedIndex = 0;
            CheckBoxUSEOBSWS5.Checked = settings.GetSettings(Bools.UseOBSWS5);
            // Both port boxes accept 1024 to 65535, so the stored values must lie in that range or
            // the assignment throws.
            NumericUpDownOBSWS5Port.Value = settings.GetSettings(Decimals.OBSWS5Port) ?? 4455;
            TextBoxOBSWS5PWD.Text = settings.GetSettings(Strings.OBSWS5Password);

            CheckBoxSLOBS.Checked = settings.GetSettings(Bools.UseStreamlabsDesktop);

            CheckBoxVTS.Checked = settings.GetSettings(Bools.UseVTS);
            NumericUpDownVTSPort.Value = settings.GetSettings(Decimals.VTSConnectionPort) ?? 8001;

            NumericUpDownPresetImageCount.Value = settings.GetSettings(Decimals.PresentImageCount) ?? 50;
            NumericUpDownPresetImageSize.Value = settings.GetSettings(Decimals.PresentImageSize) ?? 30;

            TextBoxSaveActivitiesPrefix.Text = settings.GetSettings(Strings.SaveActivitiesPrefix);
            TextBoxSaveActivitiesSuffix.Text = settings.GetSettings(Strings.SaveActivitiesSuffix);
            // Normalises every line-break form to "\n", then rejoins with "\r\n" so the multiline
            // TextBox shows one user per line. For example, "a\nb\rc" becomes "a\r\nb\r\nc".
            this.textBoxSaveActibitiesExclusionList.Text = string.Join("\r\n", settings.GetSettings(Strings.SaveActivitiesExclusionUsers).Replace("\r\n", "\n").Replace("\r", "\n").Split('\n'));
        }

        private List<string> GetLanguageList()
        {
            //全ての言語のリストを取得
            DirectoryInfo di = new DirectoryInfo("locale");
            // The path "locale" is relative, so it resolves against the process's current
            // directory. Each top-level subfolder name becomes a language choice.
            return di.GetDirectories("*", SearchOption.TopDirectoryOnly)
                    .Select(x => x.Name).ToList();
        }

        private void SaveSettings()
        {
            TE3AllSettings settings = this.root.Settings;

            decimal authServerPort;
            // Validation happens before any SetSettings call, so a bad port aborts the save
            // without changing any setting.
            if (this.ComboBoxTE3AuthServerPort.Text == "" || !decimal.TryParse(this.ComboBoxTE3AuthServerPort.Text, out authServerPort))
            {
                MessageBox.Show("Cannot parse as decimal from Auth Server Port", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            settings.SetSettings(Bools.UseTwitchSubAccount, CheckBoxTE3TwitchSubAccount.Checked);
            // Decimal.Floor keeps only the whole-number part of each numeric control before
            // storing it.
            settings.SetSettings(Decimals.WebSocketPortNumber, Decimal.Floor(NumericUpDownTE3WSPort.Value));
            settings.SetSettings(Decimals.AuthServerPortNumber, Decimal.Floor(authServerPort));
            settings.SetSettings(Bools.ExitCheck, CheckBoxTE3ExitConfirm.Checked);
            settings.SetSettings(Bools.IsChatLogTopIsNew, CheckBoxChatLogTopIsNew.Checked);
            settings.SetSettings(Bools.NoSystemLog, CheckBoxNoSystemLog.Checked);
            settings.SetSettings(Bools.HideFilePath, CheckBoxHideFilePath.Checked);

            // Relies on LoadSettings having left an item selected; otherwise SelectedItem would be
            // null here.
            var lang = ComboBoxSelectLanguage.SelectedItem.ToString();
            if (lang == "System") lang = "";
            settings.SetSettings(Strings.LanguageSetting, lang);


            settings.SetSettings(Bools.UseOBSWS5, CheckBoxUSEOBSWS5.Checked);
            settings.SetSettings(Decimals.OBSWS5Port, Decimal.Floor(NumericUpDownOBSWS5Port.Value));
            settings.SetSettings(Strings.OBSWS5Password, TextBoxOBSWS5PWD.Text);

            settings.SetSettings(Bools.UseStreamlabsDesktop, CheckBoxSLOBS.Checked);

            settings.SetSettings(Bools.UseVTS, CheckBoxVTS.Checked);
            settings.SetSettings(Decimals.VTSConnectionPort, Decimal.Floor(NumericUpDownVTSPort.Value));

            settings.SetSettings(Decimals.PresentImageCount, Decimal.Floor(NumericUpDownPresetImageCount.Value));
            settings.SetSettings(Decimals.PresentImageSize, Decimal.Floor(NumericUpDownPresetImageSize.Value));

            settings.SetSettings(Strings.SaveActivitiesPrefix, this.TextBoxSaveActivitiesPrefix.Text);
            settings.SetSettings(Strings.SaveActivitiesSuffix, this.TextBoxSaveActivitiesSuffix.Text);
            settings.SetSettings(Strings.SaveActivitiesExclusionUsers, this.textBoxSaveActibitiesExclusionList.Text);

            // Written as true on every save, whatever the other values are.
            settings.SetSettings(Bools.DidYouEducate, true);//基本通過する



            //とりあえずvTube Studioのセットアップは作る
            settings.SetSettings(Strings.vTubeStudioAuthKey, "YOUR_VTS_AUTH_KEY");


            //保存アクティビティのテンプレートを作る(テンプレートが作成されていないとき限定)
            if (!File.Exists(root.rootSettingsDir + root.saveActivitiesTemplateFile))
            {
                // Captions are translated when the template is first created, so the file keeps
                // the language active at that moment. Later language changes do not rewrite it,
                // because the template is only written when the file is absent.
                string saChatUser = L13n.Tp("Activity Template", "Chat Participants");
                string saCheerUser = L13n.Tp("Activity Template", "Cheer User");
                string saFollowUser = L13n.Tp("Activity Template", "Follow User");
                string saRaidUser = L13n.Tp("Activity Template", "Raid User");
                string saSubscUser = L13n.Tp("Activity Template", "Subscription User");
                string saChannelPointUser = L13n.Tp("Activity Template", "Channel Point User");

                // Each activity gets a "!KEY?caption" header line, then a "<%KEY%>" placeholder
                // line, with a blank line before each group. The keys are CHAT_USER, CHEER_USER,
                // FOLLOW_USER, RAID_USER, SUBSC_USER and CP_USER.
                string template =
                    "\r\n" +
                    $"!CHAT_USER?{saChatUser}\r\n" +
                    "<%CHAT_USER%>\r\n" +
                    "\r\n" +
                    $"!CHEER_USER?{saCheerUser}\r\n" +
                    "<%CHEER_USER%>\r\n" +
                    "\r\n" +
                    $"!FOLLOW_USER?{saFollowUser}\r\n" +
                    "<%FOLLOW_USER%>\r\n" +
                    "\r\n" +
                    $"!RAID_USER?{saRaidUser}\r\n" +
                    "<%RAID_USER%>\r\n" +
                    "\r\n" +
                    $"!SUBSC_USER?{saSubscUser}\r\n" +
                    "<%SUBSC_USER%>\r\n" +
                    "\r\n" +
                    $"!CP_USER?{saChannelPointUser}\r\n" +
                    "<%CP_USER%>\r\n"
                    ;
                // The path is built by plain string concatenation of the directory and the file
                // name, matching the File.Exists check above.
                File.WriteAllText(root.rootSettingsDir + root.saveActivitiesTemplateFile, template);
            }

            // Called last, so every value set above is included in what gets persisted.
            this.root.SaveMainSettings();
        }

        private void GeneralSettingsForm_Load(object sender, EventArgs e)
        {
            // The controls are filled on Load, after the constructor, so the language list and
            // selections reflect the disk and settings at the time the form is shown.
            LoadSettings();
        }

        /// <summary>
        /// The designer wires this handler to all six Save buttons. Clicking Save on any tab
        /// therefore also saves the unseen tabs' current control values.
        /// </summary>
        private void ButtonTE3Save_Click(object sender, EventArgs e)
        {
            SaveSettings();
        }

        /// <summary>
        /// The password is shown only while the pointer is over the button; MouseLeave masks it
        /// again.
        /// </summary>
        private void ButtonOBSWS5PWDLook_MouseEnter(object sender, EventArgs e)
        {
            //パスワードを表示
            TextBoxOBSWS5PWD.UseSystemPasswordChar = false;
        }

        private void ButtonOBSWS5PWDLook_MouseLeave(object sender, EventArgs e)
        {
            //パスワードを非表示
            TextBoxOBSWS5PWD.UseSystemPasswordChar = true;
        }

        /// <summary>
        /// ShowDialog blocks until the detector closes, and the using block disposes it afterwards.
        /// The fields are read before disposal.
        /// </summary>
        private void ButtonOBSWSDetectQRCode_Click(object sender, EventArgs e)
        {
            //QRコード読み取りリーダーを開く
            using (var detector = new OBSQrCodeDetector())
            {
                // The detector reports failure as port 0. Both a non-zero port and a non-empty
                // password are needed before either control changes, so a partial result leaves
                // the existing values intact.
                detector.ShowDialog();
                //port == 0は、エラーを意味する
                if (detector.port != 0 && !string.IsNullOrEmpty(detector.password))
                {
                    // These only fill the controls; nothing is stored until a Save button runs
                    // SaveSettings.
                    NumericUpDownOBSWS5Port.Value = detector.port;
                    TextBoxOBSWS5PWD.Text = detector.password;
                }
            }
        }
    }
}
