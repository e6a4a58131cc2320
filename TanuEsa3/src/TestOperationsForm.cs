/*
 * Lets the user pick a trigger type, lists the triggers of that type, and runs the chosen one
 * through the butler with fixed sample user values instead of a real event. The types array is the
 * shared map between combo box positions and trigger types.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TE3BaseLibraries;
using TE3BaseLibraries.Butler;

namespace TanuEsa3
{
    /// <summary>
    /// Sends the operations of a chosen trigger without a Twitch event, with sample user values.
    /// </summary>
    public partial class TestOperationsForm : Form
    {
        private readonly Butler butler;

        /// <summary>
        /// Alias names share a value, so each type is listed once.
        /// </summary>
        private readonly Trigger.Type[] types = Enum.GetValues(typeof(Trigger.Type)).Cast<Trigger.Type>().Distinct().ToArray();

        public TestOperationsForm(Butler _butler)
        {
            butler = _butler;
            InitializeComponent();
            ApplyTranslations();
            // Names are added in the order of types, so a combo index picks the matching type in
            // the change handler.
            foreach (Trigger.Type t in types) ComboBoxTriggerType.Items.Add(TwitchEventSettingForm.TypeName(t));
        }

        public void ApplyTranslations()
        {
            this.Text = L13n.Tp("Test Operations Form", "Send Test Operations");
            ButtonSend.Text = L13n.Tp("Test Operations Form", "Send");
        }

        private void ComboBoxTriggerType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list is cleared before it is refilled, so switching type never mixes lines of
            // two types.
            TwitchEventSettingForm.ClearList(ListBoxTriggers);
            foreach (TE3SingleTriggerLine line in butler.Triggers.GetTriggersByType(types[ComboBoxTriggerType.SelectedIndex])) ListBoxTriggers.Items.Add(line);
        }

        private void ButtonSend_Click(object sender, EventArgs e)
        {
            if (!(ListBoxTriggers.SelectedItem is TE3SingleTriggerLine line)) return;
            // The reward id is copied from the trigger itself. The other values are fixed samples,
            // and only the message is localized.
            butler.RunTrigger(line, new TwitchEventValues
            {
                UserId = "0",
                UserLogin = "tanuesa3_test",
                UserName = "TanuEsa3 Test",
                Message = L13n.Tp("Test Operations Form", "test message"),
                Number = "1",
                RewardId = line.Trigger.RewardID,
                Level = 1,
            });
        }
    }
}
