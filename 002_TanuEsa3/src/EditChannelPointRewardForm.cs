using System;
using System.Windows.Forms;
using TE3BaseLibraries.Butler;
using ZennoFen.TwitchAPIs.ChannelPointRewards;

namespace TanuEsa3
{
    /// <summary>
    /// Creates or edits a channel point reward owned by this app. Its behaviour comes with the
    /// channel point issue.
    /// </summary>
    public partial class EditChannelPointRewardForm : Form
    {
        /// <summary>
        /// The edited reward, read after DialogResult.OK in edit mode.
        /// </summary>
        public RewardLineForUpdate CPUpdate { get; private set; }
        /// <summary>
        /// The new reward, read after DialogResult.OK in create mode.
        /// </summary>
        public RewardLineForCreation CPCreation { get; private set; }

        public EditChannelPointRewardForm(Butler _butler, bool isNew)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Fills the form from an existing reward before it is shown in edit mode.
        /// </summary>
        public void SetCP(RewardLine reward)
        {
            throw new NotImplementedException();
        }
    }
}
