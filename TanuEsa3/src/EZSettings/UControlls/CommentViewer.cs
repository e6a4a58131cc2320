/*
 * Installs a chat-message trigger that opens the local MessageViewer.html page as a window showing
 * each chat line. The user can exclude the broadcaster and a checklist of common chat bots, and
 * every bot starts out checked. The install click builds a single TE3Operation, adds it to the
 * butler's chat message triggers and saves them, so SetButler must run first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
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
    public partial class CommentViewer : UserControl, IEZControl
    {
        const string pluginName = "EZ Comment Viewer";
        Butler butler = null;

        public CommentViewer()
        {
            InitializeComponent();
            SetBotList();

            LabelDescription.Text = L13n.Tp(pluginName, "Show chat log on the video");
            CheckBoxExcludeStreamer.Text = L13n.Tp(pluginName, "Exclude Your comment");
            CheckBoxExcludeBots.Text = L13n.Tp(pluginName, "Exclude Common Chat Bots such as StreamElements");
            LabelExcludingList.Text = L13n.Tp(pluginName, "Excluding List");
            ButtonInstallCommentViewer.Text = L13n.Tp(pluginName, "Install Comment Viewer");
        }

        /// <summary>
        /// Each bot from CommonChatBots.Bots is added in the checked state.
        /// </summary>
        void SetBotList()
        {
            CheckedListBoxExcludingList.Items.Clear();
            foreach (var bot in CommonChatBots.Bots)
            {
                CheckedListBoxExcludingList.Items.Add(bot, true);
            }
        }

        public void SetButler(Butler butler)
        {
            this.butler = butler;
        }

        public Size GetDefaultSize()
        {
            return new Size()
            {
                Width=420,
                Height=300,
            };
        }
        private void ButtonInstallCommentViewer_Click(object sender, EventArgs e)
        {
            // The relative path is resolved against the process's current directory, not the
            // executable's folder.
            var filepath = Path.GetFullPath("./HTML/MessageViewer.html");
            if (File.Exists(filepath))
            {
                var auto = new TE3SingleTriggerLine();
                auto.TriggerLabel = L13n.Tp(pluginName,"CommentViewer (auto created)");
                auto.Trigger.TType = Type.TriggerChatMessage;
                var o = new TE3Operation() { TType = TargetType.Window };
                o.SetOption(Strings.Target, filepath);
                // The query text is stored exactly as written, with the %nick% and %rawmessage%
                // tokens kept in it.
                o.SetOption(Strings.Parameters, "nick=%nick%&rawmessage=%rawmessage%");
                o.SetOption(Strings.Title, L13n.Tp(pluginName, "CommentViewer"));
                if (CheckBoxExcludeStreamer.Checked)
                {
                    // Denies the operation to the broadcaster role, so the streamer's own messages
                    // are not shown.
                    o.DeniedList.Roles.Broadcaster = true;
                }
                // The bot list is read only while this box is checked. Unchecking it ignores the
                // list even though its items stay checked.
                if (CheckBoxExcludeBots.Checked)
                {
                    foreach (var bot in CheckedListBoxExcludingList.CheckedItems)
                    {
                        // Bots are denied by the item's text, taken from ToString.
                        o.DeniedList.Users.Add(bot.ToString());
                    }
                }
                var pos = o.Prop.Poss[0];
                // The window is 500 by 500, placed at a random X and Y, at opacity 100, and kept
                // in front.
                pos.SetSettings(Decimals.WindowWidth, 500);
                pos.SetSettings(Decimals.WindowHeight, 500);
                pos.SetSettings(Decimals.Opacity, 100);
                pos.SetSettings(Bools.RandomX, true);
                pos.SetSettings(Bools.RandomY, true);
                pos.SetSettings(Bools.StayFront, true);
                auto.TOps.Add(o);
                butler.Triggers.GetTriggersByType(Type.TriggerChatMessage).Add(auto);
                butler.Triggers.Save();
                MessageBox.Show(L13n.Tp(pluginName, "Installation of Comment Viewer may have been successful on the chat text event."), L13n.Tp(pluginName, "Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // No trigger is created or saved when the page is missing.
                MessageBox.Show(L13n.Tp(pluginName, "There is no file: MessageViewer.html in HTML folder."), L13n.Tp(pluginName, "Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CheckBoxExcludeBots_CheckedChanged(object sender, EventArgs e)
        {
            // Greys out the bot list while bot exclusion is off, matching how the install step
            // ignores the list then.
            CheckedListBoxExcludingList.Enabled = CheckBoxExcludeBots.Checked;
        }
    }
}
