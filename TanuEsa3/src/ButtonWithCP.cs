using System.Drawing;
using System.Windows.Forms;
using ZennoFen.TwitchAPIs.ChannelPointRewards;

namespace TanuEsa3
{
    /// <summary>
    /// A tile for one app-managed channel point reward. Setting CPEnabled or CPPaused restyles
    /// it: a reward that is off is greyed and marked "(OFF)", a paused one is marked "(PAUSED)".
    /// </summary>
    public class ButtonWithCP : Button
    {
        private bool cpEnabled = true;
        private bool cpPaused = false;

        public RewardLine CP { get; set; }

        public bool CPEnabled
        {
            get { return cpEnabled; }
            set
            {
                cpEnabled = value;
                Restyle();
            }
        }

        public bool CPPaused
        {
            get { return cpPaused; }
            set
            {
                cpPaused = value;
                Restyle();
            }
        }

        /// <summary>
        /// Re-reads the state from CP, which the caller may have replaced with newer reward data.
        /// </summary>
        public void ButtonStateUpdate()
        {
            cpEnabled = CP.Is_enabled;
            cpPaused = CP.Is_paused;
            Restyle();
        }

        private void Restyle()
        {
            string title = CP?.Title ?? Text;
            if (!cpEnabled)
                Text = title + "\n(OFF)";
            else if (cpPaused)
                Text = title + "\n(PAUSED)";
            else
                Text = title;
            ForeColor = cpEnabled ? SystemColors.ControlText : SystemColors.GrayText;
        }
    }
}
