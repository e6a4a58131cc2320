/*
 * Builds a chat-reaction trigger from the keyword box, the media settings in the embedded Gacha
 * panel and the exclusion tab, and then saves it through the butler's trigger store.
 * ButtonInstall_Click runs in four steps. It settles command versus message mode and normalises
 * the keyword. It builds one TE3SingleTriggerLine. It adds one media operation for each usable
 * gacha file, or one for the single file. Finally it adds the line to the trigger list of the
 * matching type and saves. The butler field is shared by the install and emote handlers and is
 * only set through SetButler.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace TanuEsa3.EZSettings.UControlls
{
    public partial class ChatMessage : UserControl, IEZControl
    {
        /// <summary>
        /// Stays null until SetButler is called. ButtonInstall_Click and ButtonSelectEmote_Click
        /// both dereference it, so SetButler has to run before either button is clicked.
        /// </summary>
        private TE3BaseLibraries.Butler.Butler butler;

        private readonly ToolTip toolTip;

        /// <summary>
        /// Created when the field is initialised but only shown once the constructor places it in
        /// the File tab; it fills that tab because of DockStyle.Fill.
        /// </summary>
        private readonly Part.Gacha gacha = new Part.Gacha() { Dock = DockStyle.Fill };

        public ChatMessage()
        {
            // Has to run first, because every later statement reads or changes controls created by
            // the designer code.
            InitializeComponent();
            // The delays are in milliseconds: half a second before the tip appears and thirty
            // seconds before it hides. ShowAlways lets it appear even when the form is not active.
            toolTip = new ToolTip()
            {
                InitialDelay = 500,
                ReshowDelay = 1000,
                AutoPopDelay = 30000,
                ShowAlways = true
            };
            toolTip.SetToolTip(CheckBoxCommandMode, TE3BaseLibraries.L13n.Tp("EZ Chat Message", "Install as command mode: reaction against chat command such as !so, requiring exactly match and considering letter case."));

            // TabPageFile exists only after InitializeComponent, which is why this call comes
            // after it.
            TabPageFile.Controls.Add(gacha);

            LabelKeyword.Text = TE3BaseLibraries.L13n.Tp("EZ Chat Message", "Keyword");
            ButtonSelectEmote.Text = TE3BaseLibraries.L13n.Tp("EZ Chat Message", "Show emotes");
            CheckBoxCommandMode.Text = TE3BaseLibraries.L13n.Tp("EZ Chat Message", "Command mode");

            ButtonInstall.Text = TE3BaseLibraries.L13n.Tp("EZ Chat Message", "Install Comment Reaction");

            CheckBoxExcludeSelf.Text = TE3BaseLibraries.L13n.Tp("EZ Chat Message", "Exclude yourself");
            CheckBoxExcludeBots.Text = TE3BaseLibraries.L13n.Tp("EZ Chat Message", "Exclude common chat bots such as streamelements");
            LabelExcludeBotList.Text = TE3BaseLibraries.L13n.Tp("EZ Chat Message", "Excluding list");

            TabPageFile.Text = TE3BaseLibraries.L13n.Tp("EZ Chat Message", "File");
            TabPageExclude.Text = TE3BaseLibraries.L13n.Tp("EZ Chat Message", "Exclusion list");

            // Fills the list once at construction, after the designer has already set the bots
            // checkbox to checked.
            SetBotList();
        }

        public void SetButler(TE3BaseLibraries.Butler.Butler butler)
        {
            this.butler = butler;
        }

        private void SetBotList()
        {
            // Clearing first keeps a repeated call from stacking up copies of the names.
            CheckedListBoxExcludeBotList.Items.Clear();
            foreach (string bot in CommonChatBots.Bots)
            {
                // Every name starts out checked, so the whole list is excluded unless the user
                // unticks entries.
                CheckedListBoxExcludeBotList.Items.Add(bot, true);
            }
        }

        /// <summary>
        /// Returns a new 640 by 650 size on each call; this is larger than the 592 by 524 set in
        /// the designer.
        /// </summary>
        public Size GetDefaultSize()
        {
            return new Size()
            {
                Width = 640,
                Height = 650
            };
        }

        private void ButtonInstall_Click(object sender, EventArgs e)
        {
            // Starts from the checkbox, but the prompt below can switch a plain message into
            // command mode.
            bool isCommand = CheckBoxCommandMode.Checked;

            string keyword = TextBoxKeyword.Text;

            // A message keyword that begins with '!' looks like a command, so the user is asked
            // whether to switch. Answering No keeps message mode and leaves the '!' in the
            // keyword.
            if (!isCommand && keyword.Length > 0 && keyword[0] == '!')
            {
                if (MessageBox.Show(
                    TE3BaseLibraries.L13n.Tp("EZ Chat Message", "Are you sure you want to react against chat command such as !so ?"),
                    TE3BaseLibraries.L13n.Tp("EZ Chat Message", "Confirmation"),
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    isCommand = true;
                }
            }

            // Command keywords lose their leading '!', so "!so" becomes "so". A keyword of just
            // "!" ends up empty here and then hits the empty-keyword prompt.
            if (isCommand && keyword.Length > 0 && keyword[0] == '!')
            {
                keyword = keyword.Substring(1);
            }

            // An empty keyword is allowed but must be confirmed; declining returns before anything
            // is built or saved.
            if (string.IsNullOrEmpty(keyword))
            {
                if (MessageBox.Show(
                    TE3BaseLibraries.L13n.Tp("EZ Chat Message", "Are you sure you want to react against all chat message / command?"),
                    TE3BaseLibraries.L13n.Tp("EZ Chat Message", "Confirmation"),
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Asterisk) != DialogResult.Yes)
                {
                    return;
                }
            }

            // For the command "so", the label becomes "so: " followed by the localised
            // auto-created command text.
            TE3BaseLibraries.TE3SingleTriggerLine stl = new TE3BaseLibraries.TE3SingleTriggerLine()
            {
                TriggerLabel = keyword + ": " + (isCommand ? TE3BaseLibraries.L13n.Tp("EZ Chat Message", "EZ Chat Command Setting (auto created)") : TE3BaseLibraries.L13n.Tp("EZ Chat Message", "EZ Chat Message Setting (auto created)"))
            };

            // This type must match the list chosen at the end, which applies the same isCommand
            // test.
            stl.Trigger.TType = isCommand ? TE3BaseLibraries.Enums.Trigger.Type.private_bit_with_chat_command : TE3BaseLibraries.Enums.Trigger.Type.private_bit_with_chat_message;
            // This writes into index 0, so it relies on a new TE3SingleTriggerLine already holding
            // at least one entry in both collections. A command keyword is stored as a pattern of
            // the whole command with its letter case, so "so" matches "!so" alone. A message
            // keyword is plain text, matched with "contain", so '.' or '?' stand for themselves.
            stl.Trigger.KeywordsIncludings[0].Keywords[0] = isCommand && keyword.Length > 0 ? "(?-i)^!" + System.Text.RegularExpressions.Regex.Escape(keyword) + "$" : keyword;
            stl.Trigger.KeywordsIncludings[0].MatchingPatterns[0] = isCommand ? TE3BaseLibraries.Enums.Trigger.MatchingPatterns.regex : TE3BaseLibraries.Enums.Trigger.MatchingPatterns.contain;

            // In gacha mode each group can add several operations to the one trigger line;
            // declining the prompt abandons the line unsaved.
            if (gacha.IsGacha)
            {
                if (MessageBox.Show(
                TE3BaseLibraries.L13n.Tp("EZ Chat Message", "Are you sure you want to add a reaction as gacha?"),
                TE3BaseLibraries.L13n.Tp("EZ Chat Message", "Confirmation"),
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Asterisk) != DialogResult.Yes)
                {
                    return;
                }


                foreach (Part.FileGroupWithWeight gachaFile in gacha.GachaFiles)
                {
                    // decimal.ToInt32 truncates toward zero, so a weight of 2.9 becomes 2, and it
                    // throws OverflowException for values outside the int range.
                    int weight = decimal.ToInt32(gachaFile.Weight);

                    foreach (Part.SingleFileSetting file in gachaFile.Files)
                    {
                        // Entries with no file name, or whose file is not on disk, are skipped
                        // without a message, so a group with no usable files adds nothing.
                        if (string.IsNullOrEmpty(file.FileName))
                        {
                            continue;
                        }

                        if (!System.IO.File.Exists(file.FileName))
                        {
                            continue;
                        }

                        TE3BaseLibraries.TE3Operation ope = new TE3BaseLibraries.TE3Operation()
                        {
                            TType = TE3BaseLibraries.Enums.TargetType.MediaFile
                        };

                        // Every operation gets the same box name, and each one is tagged with its
                        // group's display name.
                        ope.Te3Gacha.GachaBoxName = TE3BaseLibraries.L13n.Tp("EZ Chat Message", "Gacha BOX 1");
                        ope.Te3Gacha.GachaTagName = gachaFile.DisplayName;
                        ope.Te3Gacha.GachaWeight = weight;
                        // Only the first usable file in a group carries the group weight. If a
                        // group has weight 5 and files A (missing), B and C, then B gets 5 and C
                        // gets 0.
                        weight = 0;

                        ope.SetOption(TE3BaseLibraries.Enums.Ope.Strings.FileName, file.FileName);
                        ope.SetOption(TE3BaseLibraries.Enums.Ope.Strings.WindowTitle, TE3BaseLibraries.L13n.Tp("EZ Chat Message", "Media File"));

                        ope.Prop.Volume = file.Volume;

                        if (file.IsPreset)
                        {
                            ope.Prop.Preset = file.Preset;
                        }
                        else
                        {
                            // When no preset is used, position 0 takes the base and applies the
                            // same Size value to both PosX and PosY. Random placement on both axes
                            // follows IsRandomPos, and overlap avoidance is turned off.
                            TE3BaseLibraries.TE3PosOption pos0 = ope.Prop.Poss[0];
                            pos0.PosBase = file.PosBase;
                            pos0.SetSettings(TE3BaseLibraries.Enums.Pos.Decimals.PosX, file.Size);
                            pos0.SetSettings(TE3BaseLibraries.Enums.Pos.Decimals.PosY, file.Size);
                            pos0.SetSettings(TE3BaseLibraries.Enums.Pos.Bools.RandomX, file.IsRandomPos);
                            pos0.SetSettings(TE3BaseLibraries.Enums.Pos.Bools.RandomY, file.IsRandomPos);
                            pos0.SetSettings(TE3BaseLibraries.Enums.Pos.Bools.CheckedRandomAvoidOverlap, false);

                            TE3BaseLibraries.TE3PosOption pos1 = ope.Prop.Poss[1];
                            // Position 1 holds only the duration, multiplied by 1000 for the
                            // DurationMSec setting, so a value of 3 is stored as 3000.
                            pos1.SetSettings(TE3BaseLibraries.Enums.Pos.Decimals.DurationMSec, 1000 * file.Duration);
                        }

                        // Adding the broadcaster role to the denied list stops the streamer's own
                        // messages from firing the reaction.
                        if (CheckBoxExcludeSelf.Checked)
                        {
                            ope.DeniedList.Roles.Broadcaster = true;
                        }

                        if (CheckBoxExcludeBots.Checked)
                        {
                            // Only the ticked rows are added, and only while the bots checkbox is
                            // on; unticked rows are never denied.
                            foreach (string bot in CheckedListBoxExcludeBotList.CheckedItems)
                            {
                                ope.DeniedList.Users.Add(bot);
                            }
                        }

                        stl.TOps.Add(ope);
                    }

                }
            }
            else
            {
                // Same steps as the per-file body above, but for gacha.SingleFile and without any
                // box, tag or weight. The file name is used as it stands.
                if (MessageBox.Show(
                TE3BaseLibraries.L13n.Tp("EZ Chat Message", "Are you sure you want to add a reaction with a file?"),
                TE3BaseLibraries.L13n.Tp("EZ Chat Message", "Confirmation"),
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Asterisk) != DialogResult.Yes)
                {
                    return;
                }

                TE3BaseLibraries.TE3Operation ope = new TE3BaseLibraries.TE3Operation()
                {
                    TType = TE3BaseLibraries.Enums.TargetType.MediaFile
                };

                // Exactly one operation is added in this branch.
                ope.SetOption(TE3BaseLibraries.Enums.Ope.Strings.FileName, gacha.SingleFile.FileName);
                ope.SetOption(TE3BaseLibraries.Enums.Ope.Strings.WindowTitle, TE3BaseLibraries.L13n.Tp("EZ Chat Message", "Media File"));

                ope.Prop.Volume = gacha.SingleFile.Volume;

                if (gacha.SingleFile.IsPreset)
                {
                    ope.Prop.Preset = gacha.SingleFile.Preset;
                }
                else
                {
                    TE3BaseLibraries.TE3PosOption pos0 = ope.Prop.Poss[0];
                    pos0.PosBase = gacha.SingleFile.PosBase;
                    pos0.SetSettings(TE3BaseLibraries.Enums.Pos.Decimals.PosX, gacha.SingleFile.Size);
                    pos0.SetSettings(TE3BaseLibraries.Enums.Pos.Decimals.PosY, gacha.SingleFile.Size);
                    pos0.SetSettings(TE3BaseLibraries.Enums.Pos.Bools.RandomX, gacha.SingleFile.IsRandomPos);
                    pos0.SetSettings(TE3BaseLibraries.Enums.Pos.Bools.RandomY, gacha.SingleFile.IsRandomPos);
                    pos0.SetSettings(TE3BaseLibraries.Enums.Pos.Bools.CheckedRandomAvoidOverlap, false);

                    TE3BaseLibraries.TE3PosOption pos1 = ope.Prop.Poss[1];
                    pos1.SetSettings(TE3BaseLibraries.Enums.Pos.Decimals.DurationMSec, 1000 * gacha.SingleFile.Duration);
                }

                if (CheckBoxExcludeSelf.Checked)
                {
                    ope.DeniedList.Roles.Broadcaster = true;
                }

                if (CheckBoxExcludeBots.Checked)
                {
                    foreach (string bot in CheckedListBoxExcludeBotList.CheckedItems)
                    {
                        ope.DeniedList.Users.Add(bot);
                    }
                }

                stl.TOps.Add(ope);
            }



            // Adds the line to the trigger list for the chosen type and then writes all triggers
            // with Save, so the new line is stored together with the existing ones.
            butler.Triggers.GetTriggersByType(isCommand ? TE3BaseLibraries.Enums.Trigger.Type.private_bit_with_chat_command : TE3BaseLibraries.Enums.Trigger.Type.private_bit_with_chat_message).Add(stl);
            butler.Triggers.Save();

            MessageBox.Show(
                TE3BaseLibraries.L13n.Tp("EZ Chat Message", "Installation of reaction against message may have been successful."),
                TE3BaseLibraries.L13n.Tp("EZ Chat Message", "Information"),
                MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Keeps the list editable only while exclusion is on. Ticks in a disabled list are kept
        /// but ignored when installing.
        /// </summary>
        private void CheckBoxExcludeBots_CheckedChanged(object sender, EventArgs e)
        {
            CheckedListBoxExcludeBotList.Enabled = CheckBoxExcludeBots.Checked;
        }

        private void ButtonSelectEmote_Click(object sender, EventArgs e)
        {
            // Passes the butler to the dialog and disposes of the dialog on exit; the keyword box
            // is replaced only when the user confirms with OK.
            using (EmoteList dialog = new EmoteList(butler)
            {
                StartPosition = FormStartPosition.CenterParent
            })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    TextBoxKeyword.Text = dialog.EmoteName;
                }
            }
        }
    }
}
