/*
 * A settings control that builds one first-chat trigger playing either a single sound file or a
 * weighted set of files, then stores it through the butler. The constructor places a Gacha file
 * picker in the File tab, fills the bot exclusion list with every entry checked, and replaces the
 * designer texts with translations. SetButler must run before the install button is clicked,
 * because the click handler adds the trigger to the butler's list and saves it. The exclusion
 * tab's two checkboxes and checked list feed the denied lists of each operation created.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TE3BaseLibraries;
using TE3BaseLibraries.Butler;

namespace TanuEsa3.EZSettings.UControlls
{
    public partial class DoorBell : UserControl, IEZControl
    {
        /// <summary>
        /// Null until SetButler runs; the click handler reads it only after the user confirms, so
        /// nothing is built into it before that.
        /// </summary>
        Butler butler;
        /// <summary>
        /// IsGacha on this picker decides which branch ButtonInstallDoorBell_Click takes.
        /// </summary>
        public Part.Gacha gacha = new Part.Gacha();

        /// <summary>
        /// Relative path, so File.Exists and GetFullPath resolve it against the current working
        /// directory.
        /// </summary>
        public const string defFile = "./EZSettings/doorbell.mp3";

        public DoorBell()
        {
            InitializeComponent();
            // settings for gacha
            gacha.Dock = System.Windows.Forms.DockStyle.Fill;
            // The bundled file becomes the default single file only if it exists, and it is handed
            // over as an absolute path resolved at construction time.
            if (System.IO.File.Exists(defFile)) gacha.SetDefaultSingle(System.IO.Path.GetFullPath(defFile));
            PanelMain.Controls.Add(gacha);
            // settings for exclusion list
            SetBotList();
            // The same "EZ Doorbell" context is used for every translated text in this control.
            CheckBoxExcludeSelf.Text = L13n.Tp("EZ Doorbell", "Exclude yourself");
            CheckBoxExcludeBots.Text = L13n.Tp("EZ Doorbell", "Exclude common chat bots such as streamelements");
            LabelExcludeBotList.Text = L13n.Tp("EZ Doorbell", "Excluding list");
            TabPageFileSettings.Text = L13n.Tp("EZ Doorbell", "File");
            TabPageExclusion.Text = L13n.Tp("EZ Doorbell", "Exclusion list");
            ButtonInstallDoorBell.Text = L13n.Tp("EZ Doorbell", "Install Doorbell");
        }

        public void SetButler(TE3BaseLibraries.Butler.Butler butler)
        {
            this.butler = butler;
        }

        /// <summary>
        /// Clearing first keeps repeated calls from duplicating entries; each bot name from
        /// CommonChatBots.Bots is added already checked.
        /// </summary>
        void SetBotList()
        {
            CheckedListBoxExcludeBotList.Items.Clear();
            foreach (string item in CommonChatBots.Bots)
            {
                CheckedListBoxExcludeBotList.Items.Add(item, true);
            }
        }

        /// <summary>
        /// Fixed size, somewhat larger than the 636x562 layout set in the designer.
        /// </summary>
        public Size GetDefaultSize()
        {
            return new Size() { Width = 640, Height = 650 };
        }

        private void ButtonInstallDoorBell_Click(object sender, EventArgs e)
        {
            // All operations built below go into this one trigger.
            TE3SingleTriggerLine sTrigger = new TE3SingleTriggerLine() { TriggerLabel = L13n.Tp("EZ Doorbell", "EZ DoorBell Setting (auto created)") };
            sTrigger.Trigger.TType = TE3BaseLibraries.Enums.Trigger.Type.FirstChat;
            if (gacha.IsGacha)
            {
                if (MessageBox.Show(
                    L13n.Tp("EZ Doorbell", "Are you sure you want to add a doorbell as gacha?"),
                    L13n.Tp("EZ Doorbell", "Confirmation"),
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Asterisk) != System.Windows.Forms.DialogResult.Yes) return;
                foreach (Part.FileGroupWithWeight group in gacha.GachaFiles)
                {
                    // decimal.ToInt32 truncates toward zero, so a weight of 2.7 becomes 2.
                    int weight = decimal.ToInt32(group.Weight);
                    foreach (Part.SingleFileSetting fileSetting in group.Files)
                    {
                        // Empty names and files missing on disk are skipped, so the group's weight
                        // lands on the first file that exists.
                        if (string.IsNullOrEmpty(fileSetting.FileName)) continue;
                        if (!System.IO.File.Exists(fileSetting.FileName)) continue;
                        TE3Operation oper = new TE3Operation() { TType = TE3BaseLibraries.Enums.TargetType.Sound };
                        oper.Te3Gacha.GachaBoxName = L13n.Tp("EZ Doorbell", "Gacha BOX 1");
                        oper.Te3Gacha.GachaTagName = group.DisplayName;
                        oper.Te3Gacha.GachaWeight = weight;
                        // Only the first usable file of a group carries its weight; for weight 5
                        // with files A and B, A gets 5 and B gets 0, and both share the group's
                        // tag name.
                        weight = 0;
                        oper.SetOption(TE3BaseLibraries.Enums.Ope.Strings.Target, fileSetting.FileName);
                        oper.SetOption(TE3BaseLibraries.Enums.Ope.Strings.ParameterName, L13n.Tp("EZ Doorbell", "Media File"));
                        oper.Prop.Volume = fileSetting.Volume;
                        if (fileSetting.IsPreset)
                        {
                            oper.Prop.Preset = fileSetting.Preset;
                        }
                        else
                        {
                            // Without a preset, position slot 0 gets the base, the same size on
                            // both axes, the random-position flag and visibility off.
                            TE3PosOption pos = oper.Prop.Poss[0];
                            pos.PosBase = fileSetting.PosBase;
                            pos.SetSettings(TE3BaseLibraries.Enums.Pos.Decimals.SizeX, fileSetting.Size);
                            pos.SetSettings(TE3BaseLibraries.Enums.Pos.Decimals.SizeY, fileSetting.Size);
                            pos.SetSettings(TE3BaseLibraries.Enums.Pos.Bools.GetPosX, fileSetting.IsRandomPos);
                            pos.SetSettings(TE3BaseLibraries.Enums.Pos.Bools.GetPosY, fileSetting.IsRandomPos);
                            pos.SetSettings(TE3BaseLibraries.Enums.Pos.Bools.Visible, false);
                            // Slot 1 holds the wait, Duration multiplied by 1000, so a Duration of
                            // 3 gives 3000.
                            oper.Prop.Poss[1].SetSettings(TE3BaseLibraries.Enums.Pos.Decimals.Sleep, 1000 * fileSetting.Duration);
                        }
                        // Excluding yourself is expressed as denying the broadcaster role, not a
                        // user name.
                        if (CheckBoxExcludeSelf.Checked)
                        {
                            oper.DeniedList.Roles.Broadcaster = true;
                        }
                        if (CheckBoxExcludeBots.Checked)
                        {
                            // Only bot names still checked in the list are denied, each added by
                            // its ToString text.
                            foreach (var item in CheckedListBoxExcludeBotList.CheckedItems)
                            {
                                oper.DeniedList.Users.Add(item.ToString());
                            }
                        }
                        // If every file in every group was skipped, the trigger keeps no
                        // operations but is still saved below.
                        sTrigger.TOps.Add(oper);
                    }
                }
            }
            else
            {
                if (MessageBox.Show(
                    L13n.Tp("EZ Doorbell", "Are you sure you want to add a doorbell with a file?"),
                    L13n.Tp("EZ Doorbell", "Confirmation"),
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Asterisk) != System.Windows.Forms.DialogResult.Yes) return;
                TE3Operation oper = new TE3Operation() { TType = TE3BaseLibraries.Enums.TargetType.Sound };
                // In this branch the single file's name is passed as is, without the emptiness and
                // existence checks of the gacha branch.
                oper.SetOption(TE3BaseLibraries.Enums.Ope.Strings.Target, gacha.SingleFile.FileName);
                oper.SetOption(TE3BaseLibraries.Enums.Ope.Strings.ParameterName, L13n.Tp("EZ Doorbell", "Media File"));
                oper.Prop.Volume = gacha.SingleFile.Volume;
                if (gacha.SingleFile.IsPreset)
                {
                    oper.Prop.Preset = gacha.SingleFile.Preset;
                }
                else
                {
                    TE3PosOption pos = oper.Prop.Poss[0];
                    pos.PosBase = gacha.SingleFile.PosBase;
                    pos.SetSettings(TE3BaseLibraries.Enums.Pos.Decimals.SizeX, gacha.SingleFile.Size);
                    pos.SetSettings(TE3BaseLibraries.Enums.Pos.Decimals.SizeY, gacha.SingleFile.Size);
                    pos.SetSettings(TE3BaseLibraries.Enums.Pos.Bools.GetPosX, gacha.SingleFile.IsRandomPos);
                    pos.SetSettings(TE3BaseLibraries.Enums.Pos.Bools.GetPosY, gacha.SingleFile.IsRandomPos);
                    pos.SetSettings(TE3BaseLibraries.Enums.Pos.Bools.Visible, false);
                    oper.Prop.Poss[1].SetSettings(TE3BaseLibraries.Enums.Pos.Decimals.Sleep, 1000 * gacha.SingleFile.Duration);
                }
                if (CheckBoxExcludeSelf.Checked)
                {
                    oper.DeniedList.Roles.Broadcaster = true;
                }
                if (CheckBoxExcludeBots.Checked)
                {
                    foreach (var item in CheckedListBoxExcludeBotList.CheckedItems)
                    {
                        oper.DeniedList.Users.Add(item.ToString());
                    }
                }
                sTrigger.TOps.Add(oper);
            }

            // Reached only after a Yes answer; the trigger is appended to the FirstChat list and
            // the whole trigger set is saved at once.
            butler.Triggers.GetTriggersByType(TE3BaseLibraries.Enums.Trigger.Type.FirstChat).Add(sTrigger);
            butler.Triggers.Save();
            MessageBox.Show(
                    L13n.Tp("EZ Doorbell", "Installation of doorbell may have been successful on the event of first chat in this session."),
                    L13n.Tp("EZ Doorbell", "Information"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk
                );
        }

        /// <summary>
        /// Keeps the list usable only while bot exclusion is on, matching the click handler, which
        /// reads the checked items only in that case.
        /// </summary>
        private void CheckBoxExcludeBots_CheckedChanged(object sender, EventArgs e)
        {
            CheckedListBoxExcludeBotList.Enabled = CheckBoxExcludeBots.Checked;
        }
    }
}
