/*
 * A settings panel that, once the user confirms, adds three hype train trigger lines to the
 * butler's trigger store and saves them. The constructor fills localized texts and a two-entry
 * position list that starts on its second entry. SetButler must run before the install button is
 * clicked, because the click handler reads the stored butler. Each line shows the same HTML file
 * as a browser source, with the same size and flags, and differs only in trigger type and in the
 * mode letter of its query string. A separate static class holds a list of chat bot names.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using TE3BaseLibraries;
using TE3BaseLibraries.Butler;
using TE3BaseLibraries.Enums;

namespace TanuEsa3.EZSettings.UControlls
{
    public partial class HypeTrain : UserControl, IEZControl
    {
        /// <summary>
        /// Assigned only by SetButler and null until then.
        /// </summary>
        Butler butler;
        /// <summary>
        /// Relative path, so Path.GetFullPath in the click handler resolves it against the
        /// process's current directory at the time of the click.
        /// </summary>
        public const string defFile = "./HTML/HypeTrain.html";

        public HypeTrain()
        {
            InitializeComponent();

            LabelHTDescription.Text = L13n.Tp("EZ HypeTrain", "Install Hype Train Lv-up reaction");
            LabelHTPos.Text = L13n.Tp("EZ HypeTrain", "Position");
            ComboBoxHTPos.Items.Add(L13n.Tp("EZ HypeTrain", "Top"));
            ComboBoxHTPos.Items.Add(L13n.Tp("EZ HypeTrain", "Bottom"));
            // Index 1 is "Bottom". The click handler treats only index 1 as bottom and any other
            // index as top.
            ComboBoxHTPos.SelectedIndex = 1;
            ButtonInstallHT.Text = L13n.Tp("EZ HypeTrain", "Install");
        }

        public void SetButler(Butler butler)
        {
            this.butler = butler;
        }

        /// <summary>
        /// Returns a fixed 340 by 150, independent of the designer's 234 by 170 layout.
        /// </summary>
        public Size GetDefaultSize()
        {
            return new Size
            {
                Width = 340,
                Height = 150,
            };
        }

        private void ButtonInstallHT_Click(object sender, EventArgs e)
        {
            // Read before the dialog opens, so all three lines share one anchor choice.
            bool bottom = (ComboBoxHTPos.SelectedIndex == 1);
            DialogResult result = MessageBox.Show(L13n.Tp("EZ HypeTrain", "Are you sure you want to add HypeTrain reactions?"), L13n.Tp("EZ HypeTrain", "Confirmation"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            // Any result other than Yes, including closing the dialog, returns before anything is
            // added.
            if (result != DialogResult.Yes) { return; }

            TE3SingleTriggerLine line;
            TE3Operation ope;
            TE3PosOption pos;

            line = new TE3SingleTriggerLine();
            line.TriggerLabel = L13n.Tp("EZ HypeTrain", "EZ HypeTrain Setting (auto created)");
            line.Trigger.TType = Trigger.Type.HypeTrain;
            // Level bounds 1 and 100 are stored as given. How the trigger compares against them is
            // decided elsewhere.
            line.Trigger.Te3sts.SetSettings(STrig.Ints.HypeLvGreaterThan, 1);
            line.Trigger.Te3sts.SetSettings(STrig.Ints.HypeLvLessThan, 100);
            ope = new TE3Operation();
            ope.TType = TargetType.BrowserSource;
            ope.SetOption(Ope.Strings.SourceFilePath, Path.GetFullPath(defFile));
            // %hypelv% is left literal in the string. The three lines use the mode letters b, p
            // and e, for HypeTrain, HypeTrain_End and HypeTrain_Expired.
            ope.SetOption(Ope.Strings.QueryString, "htlv=%hypelv%&mode=b");
            ope.SetOption(Ope.Strings.Name, L13n.Tp("EZ HypeTrain", "HTML File"));
            // Poss[0] takes the anchor, size and flags, while Poss[1] only gets its opacity set to
            // 10000.
            pos = ope.Prop.Poss[0];
            // X and Y are both 0, so the placement depends only on this base: bottom-left or
            // top-left.
            pos.PosBase = (bottom ? Pos.Base.BottomLeft : Pos.Base.TopLeft);
            pos.SetSettings(Pos.Decimals.Width, 2000);
            pos.SetSettings(Pos.Decimals.Height, 80);
            pos.SetSettings(Pos.Bools.Locked, false);
            pos.SetSettings(Pos.Bools.Visible, false);
            pos.SetSettings(Pos.Decimals.X, 0);
            pos.SetSettings(Pos.Decimals.Y, 0);
            pos.SetSettings(Pos.Bools.Muted, true);
            ope.Prop.Poss[1].SetSettings(Pos.Decimals.Opacity, 10000);
            line.TOps.Add(ope);
            // Appended without checking for an earlier auto-created line, so each confirmed click
            // adds another copy.
            butler.Triggers.GetTriggersByType(Trigger.Type.HypeTrain).Add(line);

            // This block repeats the first one with type HypeTrain_End and mode p.
            line = new TE3SingleTriggerLine();
            line.TriggerLabel = L13n.Tp("EZ HypeTrain", "EZ HypeTrain Setting (auto created)");
            line.Trigger.TType = Trigger.Type.HypeTrain_End;
            line.Trigger.Te3sts.SetSettings(STrig.Ints.HypeLvGreaterThan, 1);
            line.Trigger.Te3sts.SetSettings(STrig.Ints.HypeLvLessThan, 100);
            ope = new TE3Operation();
            ope.TType = TargetType.BrowserSource;
            ope.SetOption(Ope.Strings.SourceFilePath, Path.GetFullPath(defFile));
            ope.SetOption(Ope.Strings.QueryString, "htlv=%hypelv%&mode=p");
            ope.SetOption(Ope.Strings.Name, L13n.Tp("EZ HypeTrain", "HTML File"));
            pos = ope.Prop.Poss[0];
            pos.PosBase = (bottom ? Pos.Base.BottomLeft : Pos.Base.TopLeft);
            pos.SetSettings(Pos.Decimals.Width, 2000);
            pos.SetSettings(Pos.Decimals.Height, 80);
            pos.SetSettings(Pos.Bools.Locked, false);
            pos.SetSettings(Pos.Bools.Visible, false);
            pos.SetSettings(Pos.Decimals.X, 0);
            pos.SetSettings(Pos.Decimals.Y, 0);
            pos.SetSettings(Pos.Bools.Muted, true);
            ope.Prop.Poss[1].SetSettings(Pos.Decimals.Opacity, 10000);
            line.TOps.Add(ope);
            butler.Triggers.GetTriggersByType(Trigger.Type.HypeTrain_End).Add(line);

            // This block repeats it again with type HypeTrain_Expired and mode e.
            line = new TE3SingleTriggerLine();
            line.TriggerLabel = L13n.Tp("EZ HypeTrain", "EZ HypeTrain Setting (auto created)");
            line.Trigger.TType = Trigger.Type.HypeTrain_Expired;
            line.Trigger.Te3sts.SetSettings(STrig.Ints.HypeLvGreaterThan, 1);
            line.Trigger.Te3sts.SetSettings(STrig.Ints.HypeLvLessThan, 100);
            ope = new TE3Operation();
            ope.TType = TargetType.BrowserSource;
            ope.SetOption(Ope.Strings.SourceFilePath, Path.GetFullPath(defFile));
            ope.SetOption(Ope.Strings.QueryString, "htlv=%hypelv%&mode=e");
            ope.SetOption(Ope.Strings.Name, L13n.Tp("EZ HypeTrain", "HTML File"));
            pos = ope.Prop.Poss[0];
            pos.PosBase = (bottom ? Pos.Base.BottomLeft : Pos.Base.TopLeft);
            pos.SetSettings(Pos.Decimals.Width, 2000);
            pos.SetSettings(Pos.Decimals.Height, 80);
            pos.SetSettings(Pos.Bools.Locked, false);
            pos.SetSettings(Pos.Bools.Visible, false);
            pos.SetSettings(Pos.Decimals.X, 0);
            pos.SetSettings(Pos.Decimals.Y, 0);
            pos.SetSettings(Pos.Bools.Muted, true);
            ope.Prop.Poss[1].SetSettings(Pos.Decimals.Opacity, 10000);
            line.TOps.Add(ope);
            butler.Triggers.GetTriggersByType(Trigger.Type.HypeTrain_Expired).Add(line);

            // The three lines live only in memory until this single save writes them together.
            butler.Triggers.Save();

            MessageBox.Show(L13n.Tp("EZ HypeTrain", "Installation of HypeTrain reactions may have been successful on the events."), L13n.Tp("EZ HypeTrain", "Information"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }

    /// <summary>
    /// Six lowercase names. readonly fixes only the array reference, so its elements can still be
    /// replaced.
    /// </summary>
    public static class CommonChatBots
    {
        public static readonly string[] Bots = {
            "nightbot",
            "streamelements",
            "sery_bot",
            "streamlabs",
            "wizebot",
            "moobot",
        };
    }
}
