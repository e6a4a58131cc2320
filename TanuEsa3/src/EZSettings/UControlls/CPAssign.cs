/*
 * Lets the user pick a channel point reward and attach a media reaction to it as a saved trigger.
 * The constructor fills the reward combo box from the parent's shared ChannelPoints list and hosts
 * a Gacha panel that collects either one file or weighted groups of files. Creating a reward adds
 * it to that shared list and rebuilds the combo box with the new reward selected. Installing turns
 * the panel's settings into a TE3SingleTriggerLine and saves it through the butler, so SetButler
 * must be called before either button is used.
 */
using ZennoFen.TwitchAPIs.ChannelPointRewards;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using TanuEsa3.EZSettings.UControlls.Part;
using TE3BaseLibraries;
using TE3BaseLibraries.Butler;
using TE3BaseLibraries.Enums;
using TE3BaseLibraries.Enums.Ope;
using TE3BaseLibraries.Enums.Pos;
using TE3BaseLibraries.Enums.Trigger;
using Type = TE3BaseLibraries.Enums.Trigger.Type;
using Bools = TE3BaseLibraries.Enums.Pos.Bools;

namespace TanuEsa3.EZSettings.UControlls
{
    public partial class CPAssign : UserControl, IEZControl
    {
        const string pluginName = "EZ CP Assign";
        Butler butler = null;
        private TanuEsa3 Parentanu { get; set; }
        Gacha gacha=new Gacha() { Dock= DockStyle.Fill};

        public CPAssign(TanuEsa3 _parentanu)
        {
            // Parentanu must be set before CreateCPComboBox below, which reads
            // Parentanu.ChannelPoints.
            Parentanu = _parentanu;
            InitializeComponent();

            LabelCPList.Text = L13n.Tp(pluginName, "Channel Point Reward List");
            ButtonCreateNewCP.Text = L13n.Tp(pluginName, "Create a new CP Reward");
            ButtonInstall.Text = L13n.Tp(pluginName, "Install a reaction against Channel Point Reward");

            // With a null id nothing matches, so the first reward, if any, is selected.
            CreateCPComboBox(null);

            PanelMain.Controls.Add(gacha);
        }

        public void SetButler(Butler butler)
        {
            this.butler = butler;
        }

        delegate void CPCBHandler(string CPID);
        /// <summary>
        /// Rebuilds the list from scratch and selects the reward whose Id equals CPID; if several
        /// share that Id, the last one wins. If CPID is null, empty or absent, the first item is
        /// selected, and with an empty list SelectedIndex stays -1.
        /// </summary>
        private void CreateCPComboBox(string CPID)
        {
            bool exists= false;
            ComboBoxCPList.Items.Clear();
            foreach (var line in Parentanu.ChannelPoints)
            {
                ComboBoxCPList.Items.Add(line);
                if (!string.IsNullOrEmpty(CPID) &&line.Id == CPID)
                {
                    ComboBoxCPList.SelectedItem = line;
                    exists= true;
                }
            }
            if (!exists && ComboBoxCPList.Items.Count > 0)
            {
                ComboBoxCPList.SelectedIndex = 0;
            }
        }

        public Size GetDefaultSize()
        {
            return new Size()
            {
                Width = 660,
                Height = 660,
            };
        }

        /// <summary>
        /// The reward is created only when the dialog returns OK. A null result leaves both the
        /// shared list and the combo box unchanged.
        /// </summary>
        private async void ButtonCreateNewCP_Click(object sender, EventArgs e)
        {
            using (var ecprf = new EditChannelPointRewardForm(butler, true))
            {
                if (ecprf.ShowDialog() == DialogResult.OK)
                {
                    // The rest runs back on the UI thread, where the dialog is disposed and the
                    // shared reward list is changed.
                    var cp = await butler.tanuki.CreateChannelPointReward(ecprf.CPCreation);
                    if (cp != null)
                    {
                        Parentanu.ChannelPoints.Add(cp);
                        CPCBHandler cb = new CPCBHandler(CreateCPComboBox);
                        // Rebuilds the combo box so that the newly created reward is the selected
                        // item.
                        Invoke(cb,new object[1] { cp.Id });
                    }
                }
            }
        }
        private void ButtonInstall_Click(object sender, EventArgs e)
        {
            // No reward is selected, for example because the list is empty, so there is nothing to
            // attach the trigger to.
            if(ComboBoxCPList.SelectedIndex<0)
            {
                return;
            }
            var auto = new TE3SingleTriggerLine();
            auto.TriggerLabel = L13n.Tp(pluginName,"EZ CP Reward Setting (auto created)");
            auto.Trigger.TType = Type.TriggerChannelPointReward;
            if (ComboBoxCPList.SelectedItem is RewardLine line)
            {
                auto.Trigger.RewardID = line.Id;
                // The reward title is prefixed, e.g. "Hug: EZ CP Reward Setting (auto created)".
                auto.TriggerLabel=$"{line.Title}: {auto.TriggerLabel}";
            }
            else { return; }
            if (gacha.IsGacha)
            {
                // Declining the confirmation leaves the triggers untouched.
                if (MessageBox.Show(L13n.Tp(pluginName, "Are you sure you want to add a reaction against CP as gacha?"), L13n.Tp(pluginName,"Confirmation"), MessageBoxButtons.YesNo, MessageBoxIcon.Information) != DialogResult.Yes)
                {
                    return;
                }
                foreach (var g in gacha.GachaFiles)
                {
                    // decimal.ToInt32 truncates toward zero, so 2.9 becomes 2, and throws
                    // OverflowException outside the int range.
                    var weight = decimal.ToInt32(g.Weight);
                    foreach (var sfs in g.Files)
                    {
                        // Entries with no file name or a missing file are skipped and produce no
                        // operation.
                        if (!string.IsNullOrEmpty(sfs.FileName) && File.Exists(sfs.FileName))
                        {
                            var o = new TE3Operation() { TType = TargetType.Default };
                            o.Te3Gacha.GachaBoxName = L13n.Tp(pluginName, "Gacha BOX 1");
                            o.Te3Gacha.GachaTagName = g.DisplayName;
                            o.Te3Gacha.GachaWeight = weight;
                            // Only the first existing file of a group carries the group's weight;
                            // later files in the same group get 0. For weight 3 with files A and
                            // B, A gets 3 and B gets 0; if A is missing, B gets 3.
                            weight = 0;
                            o.SetOption(Strings.FileName, sfs.FileName);
                            o.SetOption(Strings.Title, L13n.Tp(pluginName, "Media File"));
                            o.Prop.Volume = sfs.Volume;
                            // A preset replaces the manual position settings; otherwise Poss[0]
                            // takes the placement and Poss[1] the lifespan.
                            if (sfs.IsPreset)
                            {
                                o.Prop.Preset = sfs.Preset;
                            }
                            else
                            {
                                var pos = o.Prop.Poss[0];
                                pos.PosBase = sfs.PosBase;
                                // The one Size value sets both width and height, and IsRandomPos
                                // drives both random axes.
                                pos.SetSettings(Decimals.Width, sfs.Size);
                                pos.SetSettings(Decimals.Height, sfs.Size);
                                pos.SetSettings(Bools.RandomX, sfs.IsRandomPos);
                                pos.SetSettings(Bools.RandomY, sfs.IsRandomPos);
                                pos.SetSettings(Bools.StayFront, false);
                                // Duration is multiplied by 1000, so a duration of 2 stores 2000.
                                o.Prop.Poss[1].SetSettings(Decimals.Lifespan, 1000 * sfs.Duration);
                            }
                            auto.TOps.Add(o);
                        }
                    }
                }
            }
            else
            {
                if (MessageBox.Show(L13n.Tp(pluginName,"Are you sure you want to add a reaction against CP with a file?"), L13n.Tp(pluginName,"Confirmation"), MessageBoxButtons.YesNo, MessageBoxIcon.Information) != DialogResult.Yes)
                {
                    return;
                }
                // Builds a single operation from SingleFile, using the same preset or placement
                // mapping as the gacha branch.
                var o = new TE3Operation() { TType = TargetType.Default };
                o.SetOption(Strings.FileName, gacha.SingleFile.FileName);
                o.SetOption(Strings.Title, L13n.Tp(pluginName, "Media File"));
                o.Prop.Volume = gacha.SingleFile.Volume;
                if (gacha.SingleFile.IsPreset)
                {
                    o.Prop.Preset = gacha.SingleFile.Preset;
                }
                else
                {
                    var pos = o.Prop.Poss[0];
                    pos.PosBase = gacha.SingleFile.PosBase;
                    pos.SetSettings(Decimals.Width, gacha.SingleFile.Size);
                    pos.SetSettings(Decimals.Height, gacha.SingleFile.Size);
                    pos.SetSettings(Bools.RandomX, gacha.SingleFile.IsRandomPos);
                    pos.SetSettings(Bools.RandomY, gacha.SingleFile.IsRandomPos);
                    pos.SetSettings(Bools.StayFront, false);
                    o.Prop.Poss[1].SetSettings(Decimals.Lifespan, 1000 *  gacha.SingleFile.Duration);
                }
                auto.TOps.Add(o);
            }
            // The trigger is appended to the existing channel point reward triggers and the whole
            // set is saved at once.
            butler.Triggers.GetTriggersByType(Type.TriggerChannelPointReward).Add(auto);
            butler.Triggers.Save();
            MessageBox.Show(L13n.Tp(pluginName, "Installation of reaction against CP may have been successful."), L13n.Tp(pluginName, "Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
