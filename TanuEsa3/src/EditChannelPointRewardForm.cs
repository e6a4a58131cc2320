using System;
using System.Drawing;
using System.Windows.Forms;
using TE3BaseLibraries;
using ZennoFen.TwitchAPIs.ChannelPointRewards;

namespace TanuEsa3
{
    /// <summary>
    /// Creates or edits a channel point reward owned by this app. The caller sends the result to
    /// Twitch after DialogResult.OK: CPCreation in create mode, CPUpdate in edit mode.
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

        readonly bool isNew;
        /// <summary>
        /// Id of the reward given to SetCP; the update is sent for it.
        /// </summary>
        string rewardId = string.Empty;
        /// <summary>
        /// Stored as Twitch writes it, "#RRGGBB". New rewards start with Twitch's purple.
        /// </summary>
        string backgroundColor = "#9147FF";

        public EditChannelPointRewardForm(Butler _butler, bool isNew)
        {
            this.isNew = isNew;
            InitializeComponent();
            // A reward can only be paused once it exists.
            CheckBoxPaused.Visible = !isNew;
            ShowColor();
            ApplyTranslations();
        }

        public void ApplyTranslations()
        {
            this.Text = isNew ? L13n.Tp("Edit CP Reward", "Create a Channel Point Reward") : L13n.Tp("Edit CP Reward", "Edit the Channel Point Reward");
            LabelTitle.Text = L13n.Tp("Edit CP Reward", "Title (required)");
            LabelCost.Text = L13n.Tp("Edit CP Reward", "Cost");
            LabelPrompt.Text = L13n.Tp("Edit CP Reward", "Description");
            LabelColor.Text = L13n.Tp("Edit CP Reward", "Background Color");
            CheckBoxEnabled.Text = L13n.Tp("Edit CP Reward", "Enabled");
            CheckBoxUserInputRequired.Text = L13n.Tp("Edit CP Reward", "Require viewer to enter text");
            CheckBoxMaxPerStream.Text = L13n.Tp("Edit CP Reward", "Maximum per stream");
            CheckBoxMaxPerUserPerStream.Text = L13n.Tp("Edit CP Reward", "Maximum per user per stream");
            CheckBoxGlobalCooldown.Text = L13n.Tp("Edit CP Reward", "Cooldown (seconds)");
            CheckBoxSkipQueue.Text = L13n.Tp("Edit CP Reward", "Skip reward requests queue");
            CheckBoxPaused.Text = L13n.Tp("Edit CP Reward", "Paused");
            ButtonOK.Text = L13n.Tp("Edit CP Reward", "OK");
            ButtonCancel.Text = L13n.Tp("Edit CP Reward", "Cancel");
        }

        /// <summary>
        /// Fills the form from an existing reward before it is shown in edit mode.
        /// </summary>
        public void SetCP(RewardLine reward)
        {
            RewardLineForUpdate r = new RewardLineForUpdate(reward);
            rewardId = r.Id;
            TextBoxTitle.Text = r.Title;
            NumericUpDownCost.Value = Math.Max(1, r.Cost);
            TextBoxPrompt.Text = r.Prompt;
            CheckBoxEnabled.Checked = r.Is_enabled;
            backgroundColor = r.Background_color;
            CheckBoxUserInputRequired.Checked = r.Is_user_input_required;
            // Twitch reports 0 for a limit that is off; the boxes start at 1.
            CheckBoxMaxPerStream.Checked = r.Is_max_per_stream_enabled;
            NumericUpDownMaxPerStream.Value = Math.Max(1, r.Max_per_stream);
            CheckBoxMaxPerUserPerStream.Checked = r.Is_max_per_user_per_stream_enabled;
            NumericUpDownMaxPerUserPerStream.Value = Math.Max(1, r.Max_per_user_per_stream);
            CheckBoxGlobalCooldown.Checked = r.Is_global_cooldown_enabled;
            NumericUpDownGlobalCooldown.Value = Math.Max(1, r.Global_cooldown_seconds);
            CheckBoxSkipQueue.Checked = r.Should_redemptions_skip_request_queue;
            CheckBoxPaused.Checked = r.Is_paused;
            ShowColor();
        }

        private void ShowColor()
        {
            ButtonColor.BackColor = ColorTranslator.FromHtml(backgroundColor);
            ButtonColor.Text = backgroundColor;
        }

        private void ButtonColor_Click(object sender, EventArgs e)
        {
            ColorDialogBackground.Color = ColorTranslator.FromHtml(backgroundColor);
            if (ColorDialogBackground.ShowDialog() == DialogResult.OK)
            {
                Color c = ColorDialogBackground.Color;
                backgroundColor = "#" + c.R.ToString("X2") + c.G.ToString("X2") + c.B.ToString("X2");
                ShowColor();
            }
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            // Twitch refuses a reward without a title.
            if (TextBoxTitle.Text.Trim().Length == 0)
            {
                MessageBox.Show(L13n.Tp("Edit CP Reward", "Please input the title."), L13n.Tp("Edit CP Reward", "Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            RewardLineForCreation r = isNew ? new RewardLineForCreation() : new RewardLineForUpdate() { Id = rewardId, Is_paused = CheckBoxPaused.Checked };
            r.Title = TextBoxTitle.Text.Trim();
            r.Cost = decimal.ToInt64(NumericUpDownCost.Value);
            r.Prompt = TextBoxPrompt.Text;
            r.Is_enabled = CheckBoxEnabled.Checked;
            r.Background_color = backgroundColor;
            r.Is_user_input_required = CheckBoxUserInputRequired.Checked;
            r.Is_max_per_stream_enabled = CheckBoxMaxPerStream.Checked;
            r.Max_per_stream = NumericUpDownMaxPerStream.Value;
            r.Is_max_per_user_per_stream_enabled = CheckBoxMaxPerUserPerStream.Checked;
            r.Max_per_user_per_stream = NumericUpDownMaxPerUserPerStream.Value;
            r.Is_global_cooldown_enabled = CheckBoxGlobalCooldown.Checked;
            r.Global_cooldown_seconds = NumericUpDownGlobalCooldown.Value;
            r.Should_redemptions_skip_request_queue = CheckBoxSkipQueue.Checked;
            if (isNew) CPCreation = r;
            else CPUpdate = (RewardLineForUpdate)r;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
