using System;
using System.Windows.Forms;
using TE3BaseLibraries.Butler;

namespace TanuEsa3
{
    /// <summary>
    /// Lets the user pick an emote name for a chat keyword. Its behaviour comes with the easy
    /// settings issue.
    /// </summary>
    public partial class EmoteList : Form
    {
        /// <summary>
        /// The chosen emote, read after DialogResult.OK.
        /// </summary>
        public string EmoteName { get; private set; }

        public EmoteList(Butler _butler)
        {
            throw new NotImplementedException();
        }
    }
}
