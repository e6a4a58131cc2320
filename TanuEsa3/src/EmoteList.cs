using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TE3BaseLibraries;

namespace TanuEsa3
{
    /// <summary>
    /// Lets the user pick an emote name for a chat keyword: the main account's channel emotes
    /// first, then the global ones, read from Twitch when the dialog opens.
    /// </summary>
    public partial class EmoteList : Form
    {
        /// <summary>
        /// The chosen emote, read after DialogResult.OK.
        /// </summary>
        public string EmoteName { get; private set; }

        readonly Butler butler;

        public EmoteList(Butler _butler)
        {
            butler = _butler;
            InitializeComponent();
            ApplyTranslations();
        }

        public void ApplyTranslations()
        {
            this.Text = L13n.Tp("Emote List", "Emotes");
            LabelStatus.Text = L13n.Tp("Emote List", "Loading emotes...");
            ButtonOK.Text = L13n.Tp("Emote List", "OK");
            ButtonCancel.Text = L13n.Tp("Emote List", "Cancel");
        }

        private async void EmoteList_Load(object sender, EventArgs e)
        {
            List<string> names = new List<string>();
            try
            {
                var channel = await butler.tanuki.GetChannelEmotes(butler.root.mainTwitchAccount.UserName);
                // null when the login is unknown to Twitch.
                if (channel?.Data != null) channel.Data.ForEach(x => names.Add(x.Name));
                var global = await butler.tanuki.GetGlobalEmotes();
                if (global?.Data != null) global.Data.ForEach(x => names.Add(x.Name));
            }
            catch (Exception ex)
            {
                // Before the main account has started there is no API to ask.
                LabelStatus.Text = L13n.Tp("Emote List", "The emotes could not be read. Please start the main account first.") + " " + ex.Message;
                return;
            }
            if (IsDisposed) return;
            ListBoxEmotes.Items.AddRange(names.ToArray());
            LabelStatus.Text = names.Count.ToString() + " " + L13n.Tp("Emote List", "emote(s)");
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            if (ListBoxEmotes.SelectedItem == null) return;
            EmoteName = ListBoxEmotes.SelectedItem.ToString();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void ListBoxEmotes_DoubleClick(object sender, EventArgs e)
        {
            ButtonOK_Click(sender, e);
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
