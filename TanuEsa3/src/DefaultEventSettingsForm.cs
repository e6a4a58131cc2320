/*
 * Loads the shared default operation from butler.root into the controls, then writes the controls
 * back into that same object on Save and saves the main settings. The position choice maps to the
 * Pos.Base enum by combo index, in both directions.
 */
using System;
using System.Windows.Forms;
using TE3BaseLibraries;
using TanuEsa3.EZSettings.UControlls.Part;

namespace TanuEsa3
{
    /// <summary>
    /// Edits the template operation that every new operation is copied from: volume, delay,
    /// position base (Poss[0]) and duration (Poss[1]).
    /// </summary>
    public partial class DefaultEventSettingsForm : Form
    {
        private readonly Butler butler;

        public DefaultEventSettingsForm(Butler _butler)
        {
            butler = _butler;
            InitializeComponent();
            // ApplyTranslations fills the position combo, so it must run before SelectedIndex is
            // set below; an empty combo would reject the index.
            ApplyTranslations();

            TE3Operation ope = butler.root.DefaultOperation;
            NumericUpDownVolume.Value = ope.Prop.Volume;
            NumericUpDownDelay.Value = ope.Prop.Delay;
            // The enum value is used as the item index, so PList.Poss must list positions in the
            // order of Pos.Base's values.
            ComboBoxPosition.SelectedIndex = (int)ope.Prop.Poss[0].PosBase;
            NumericUpDownDuration.Value = TwitchEventSettingForm.Get(ope.Prop.Poss[1].DecimalValues, Pos.Decimals.DurationMSec, 5000);
        }

        public void ApplyTranslations()
        {
            this.Text = L13n.Tp("Default Event Settings Form", "Edit Default Settings");
            LabelVolume.Text = L13n.Tp("Default Event Settings Form", "Volume");
            LabelDelay.Text = L13n.Tp("Default Event Settings Form", "Delay (ms)");
            LabelPosition.Text = L13n.Tp("Default Event Settings Form", "Position");
            LabelDuration.Text = L13n.Tp("Default Event Settings Form", "Duration (ms)");
            ButtonSave.Text = L13n.Tp("Default Event Settings Form", "Save");
            ComboBoxPosition.Items.AddRange(PList.Poss);
        }

        /// <summary>
        /// Saved with the main settings (the default operation has its own file there).
        /// </summary>
        private void ButtonSave_Click(object sender, EventArgs e)
        {
            // This changes the shared default operation in place; closing the form without Save
            // leaves it as it was.
            TE3Operation ope = butler.root.DefaultOperation;
            ope.Prop.Volume = TwitchEventSettingForm.Typed(NumericUpDownVolume);
            ope.Prop.Delay = (int)TwitchEventSettingForm.Typed(NumericUpDownDelay);
            ope.Prop.Poss[0].PosBase = (Pos.Base)ComboBoxPosition.SelectedIndex;
            ope.Prop.Poss[1].SetSettings(Pos.Decimals.DurationMSec, TwitchEventSettingForm.Typed(NumericUpDownDuration));
            butler.root.SaveMainSettings();
            Close();
        }
    }
}
