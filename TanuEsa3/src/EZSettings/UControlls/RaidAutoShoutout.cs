/*
 * Settings page that turns three checkboxes, a clip-type choice and a chat message into one raid
 * trigger. The constructor fills the clip combo box and translates the visible texts, and the two
 * CheckedChanged handlers enable or disable the inputs that belong to each checkbox. The button
 * handler builds a trigger with up to three operations, one per checked box, adds it to the
 * Butler's RAID trigger list and saves that list. SetButler must be called before the button is
 * clicked, because the click handler uses the stored butler directly.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TE3BaseLibraries;
using TE3BaseLibraries.Butler;
using TE3BaseLibraries.Enums;

namespace TanuEsa3.EZSettings.UControlls
{
    /// <summary>
    /// Complete setting page for auto feedback when raided
    /// </summary>
    public partial class RaidAutoShoutout : UserControl, IEZControl
    {
        /// <summary>Butler instance</summary>
        private Butler butler;

        /// <summary>Constructor of RaidAutoShoutout class</summary>
        public RaidAutoShoutout() : base()
        {
            InitializeComponent();
            // Initialize combo box
            ComboBoxClipType.Items.Clear();
            // The order of these four items matters: the click handler maps SelectedIndex 0 to 3
            // to the fixed option strings in this same order, so adding or reordering items needs
            // a matching change to that switch.
            ComboBoxClipType.Items.Add(L13n.Tp("EZ Auto Raid", "Top Clip"));
            ComboBoxClipType.Items.Add(L13n.Tp("EZ Auto Raid", "Random Clip"));
            ComboBoxClipType.Items.Add(L13n.Tp("EZ Auto Raid", "Top Featured Clip"));
            ComboBoxClipType.Items.Add(L13n.Tp("EZ Auto Raid", "Random Featured Clip"));
            // Index 3 selects the last item, so a random featured clip is the default until the
            // user picks another.
            ComboBoxClipType.SelectedIndex = 3;
            // Translate control
            TextBoxMessageOnChat.Text = L13n.Tp("EZ Auto Raid", "We've got raided from %nick%! He/She did %gametitle%, [%streamtitle%]");
            LabelMessageOnChat.Text = L13n.Tp("EZ Auto Raid", "Message on Chat");
            CheckBoxShoutOut.Text = L13n.Tp("EZ Auto Raid", "Use Shoutout");
            CheckBoxCard.Text = L13n.Tp("EZ Auto Raid", "Show Referral Card");
            CheckBoxClip.Text = L13n.Tp("EZ Auto Raid", "Show Raider's Clip");
            ButtonInstallAutoShoutout.Text = L13n.Tp("EZ Auto Raid", "Install reactions when get raided.");
        }

        /// <summary>
        /// Sets Butler information.
        /// </summary>
        /// <param name="butler">Target Butler</param>
        public void SetButler(Butler butler) { this.butler = butler; }

        /// <summary>
        /// Returns default size of this control.
        /// </summary>
        /// <returns>Size object</returns>
        public System.Drawing.Size GetDefaultSize()
        {
            // A fixed size is returned, independent of the control's current size.
            return new Size()
            {
                Width = 580,
                Height = 210
            };
        }

        /// <summary>
        /// Updates control status, whether it should be enabled.
        /// </summary>
        /// <param name="cb">Target controller checkbox</param>
        /// <param name="Target">Target control</param>
        private void ControlEnabledUpdater(CheckBox cb, Control Target)
        {
            // A null checkbox leaves Target unchanged. Target itself is not checked and must not
            // be null.
            if (cb == null) return;
            Target.Enabled = cb.Checked;
        }

        /// <summary>
        /// Event when CheckBoxClip got event, updates its status
        /// </summary>
        /// <param name="sender">Not Used</param>
        /// <param name="e">Not Used</param>
        private void CheckBoxClip_CheckedChanged(object sender, EventArgs e)
        {
            // The combo box is usable only while clip display is checked, so a choice cannot be
            // edited for a clip that won't be shown.
            ControlEnabledUpdater(CheckBoxClip, ComboBoxClipType);
        }

        /// <summary>
        /// Event when CheckBoxCard got event, updates its status
        /// </summary>
        /// <param name="sender">Not Used</param>
        /// <param name="e">Not Used</param>
        private void CheckBoxCard_CheckedChanged(object sender, EventArgs e)
        {
            // The panel is disabled as a whole, which makes its label and message text box
            // unusable together with it.
            ControlEnabledUpdater(CheckBoxCard, TableLayoutPanelReferralCard);
        }

        /// <summary>
        /// Event when ButtonInstallAutoShoutout got event, registers auto shoutout ("Raid Shoutout") for raid event.
        /// </summary>
        /// <param name="sender">Not Used</param>
        /// <param name="e">Not Used</param>
        private void ButtonInstallAutoShoutout_Click(object sender, EventArgs e)
        {
            // With all three boxes unchecked, nothing is built, saved or reported.
            if (!CheckBoxShoutOut.Checked && !CheckBoxCard.Checked && !CheckBoxClip.Checked) return;

            TE3SingleTriggerLine trigger = new TE3SingleTriggerLine()
            {
                TriggerLabel = L13n.Tp("EZ Auto Raid", "EZ Raid Setting (auto created)")
            };

            // All operations added below run under this one RAID trigger. The rate bounds of 0 and
            // 1000000 are written into the trigger's settings.
            trigger.Trigger.TType = Trigger.Type.RAID;
            trigger.Trigger.Te3sts.SetSettings(STrig.Ints.RAID_Max_Rate, 1000000);
            trigger.Trigger.Te3sts.SetSettings(STrig.Ints.RAID_Min_Rate, 0);
            // Operations are appended in a fixed order (shoutout, then clip, then card), and this
            // order does not follow the layout on the page.
            if (CheckBoxShoutOut.Checked)
            {
                TE3Operation ope = new TE3Operation()
                {
                    TType = TargetType.COMMENT
                };
                ope.SetOption(Ope.Strings.Comment_Msg, "ShoutOut");
                // "%loginid%" is stored as literal text, so it is not replaced here.
                ope.SetOption(Ope.Strings.Comment_NickName, "%loginid%");
                ope.SetOption(Ope.Strings.STR__Comment, L13n.Tp("EZ Auto Raid", "Shoutout"));
                // Shoutout waits 5000, clip 3000, and the card sets no delay here.
                ope.Prop.Delay = 5000;
                trigger.TOps.Add(ope);
            }
            if (CheckBoxClip.Checked)
            {
                TE3Operation ope = new TE3Operation()
                {
                    TType = TargetType.Random_Feat_Clip_Card
                };

                // If no item is selected (index -1), no case matches and RFC_TargetClip is left
                // unset.
                switch (ComboBoxClipType.SelectedIndex)
                {
                    case 0:
                        ope.SetOption(Ope.Strings.RFC_TargetClip, "TopClip");
                        break;
                    case 1:
                        ope.SetOption(Ope.Strings.RFC_TargetClip, "RandomClip");
                        break;
                    case 2:
                        ope.SetOption(Ope.Strings.RFC_TargetClip, "TopFeaturedClip");
                        break;
                    case 3:
                        ope.SetOption(Ope.Strings.RFC_TargetClip, "RandomFeaturedClip");
                        break;
                }
                ope.SetOption(Ope.Strings.RFC_NickName, "%loginid%");
                ope.SetOption(Ope.Bools.RFC_PreciseSearch, true);
                ope.SetOption(Ope.Strings.STR__Comment, L13n.Tp("EZ Auto Raid", "Clip"));
                ope.Prop.IsAutoEnd = true;
                ope.Prop.Delay = 3000;

                // This reads the first position entry, so the new operation must already have at
                // least one entry in Poss.
                TE3PosOption pos = ope.Prop.Poss[0];
                pos.PosBase = Pos.Base.Center;
                // Width and height are both set to 50, relative to a centered base, because
                // IsAbsoluteLocate is false below.
                pos.SetSettings(Pos.Decimals.Width, 50);
                pos.SetSettings(Pos.Decimals.Height, 50);
                pos.SetSettings(Pos.Bools.Drag, false);
                pos.SetSettings(Pos.Bools.IsAbsoluteLocate, false);
                pos.SetSettings(Pos.Bools.Resize, false);
                pos.SetSettings(Pos.Bools.UseMCL, false);
                pos.SetSettings(Pos.Bools.ActiveCursor, false);
                pos.SetSettings(Pos.Bools.TopMost, false);
                pos.SetSettings(Pos.Bools.KeepAspectRatio, false);
                pos.SetSettings(Pos.Bools.ShowBorder, false);

                trigger.TOps.Add(ope);
            }
            if (CheckBoxCard.Checked)
            {
                TE3Operation ope = new TE3Operation()
                {
                    TType = TargetType.FSOC
                };
                ope.SetOption(Ope.Strings.FSOC_ID_Param, "%loginid%");
                // Only a null or empty text gives card-only mode. A message made only of spaces
                // still counts as text and is sent with the card ("Both").
                if (string.IsNullOrEmpty(TextBoxMessageOnChat.Text))
                {
                    ope.SetOption(Ope.Strings.FSOC_Show, "CardOnly");
                }
                else
                {
                    ope.SetOption(Ope.Strings.FSOC_Show, "Both");
                    ope.SetOption(Ope.Strings.FSOC_MSG, TextBoxMessageOnChat.Text);
                }
                ope.SetOption(Ope.Strings.FSOC_Position, "Bottom");
                ope.SetOption(Ope.Strings.FSOC_Style, "(borderRadius:10%)");
                ope.SetOption(Ope.Strings.STR__Comment, L13n.Tp("EZ Auto Raid", "Referral Card"));

                TE3PosOption pos = ope.Prop.Poss[0];
                pos.PosBase = Pos.Base.Center;
                pos.SetSettings(Pos.Bools.Drag, false);
                pos.SetSettings(Pos.Bools.IsAbsoluteLocate, false);
                pos.SetSettings(Pos.Bools.Resize, false);
                pos.SetSettings(Pos.Bools.UseMCL, false);

                trigger.TOps.Add(ope);
            }

            // The new trigger is always appended, so clicking the button twice installs two
            // separate raid triggers that both fire.
            butler.Triggers.GetTriggersByType(Trigger.Type.RAID).Add(trigger);
            butler.Triggers.Save();
            // This message appears after Save returns, and it does not check whether the new
            // trigger was stored.
            MessageBox.Show(
                L13n.Tp("EZ Auto Raid", "Installation of Raid Settings may have been successful on the raid event."),
                L13n.Tp("EZ Auto Raid", "Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);

        }
    }
}
