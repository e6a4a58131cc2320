using System;
using System.Windows.Forms;
using TE3BaseLibraries.Butler;

namespace TanuEsa3
{
    /// <summary>
    /// The trigger and operation editor for one trigger type. Its behaviour comes with the event
    /// editor issue.
    /// </summary>
    public partial class TwitchEventSettingForm : Form
    {
        /// <summary>
        /// The main form, for the copy and paste slots and the lists it shares.
        /// </summary>
        public TanuEsa3 Parentanu { get; set; }
        public Butler butler;
        /// <summary>
        /// Items are TE3SingleTriggerLine; the name dialog reads the selected one.
        /// </summary>
        public ListBox ListBoxTriggerList;

        public TwitchEventSettingForm(Butler _butler, Trigger.Type _type)
        {
            throw new NotImplementedException();
        }
    }
}
