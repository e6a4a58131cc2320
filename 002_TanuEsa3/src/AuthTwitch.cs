using System;
using System.Windows.Forms;
using TE3BaseLibraries.Butler;

namespace TanuEsa3
{
    /// <summary>
    /// Authorises the main (broadcaster) or the sub (bot) Twitch account. Its behaviour comes with
    /// the Twitch auth issue.
    /// </summary>
    public partial class AuthTwitch : Form
    {
        public AuthTwitch(Butler _butler, bool isMain)
        {
            throw new NotImplementedException();
        }
    }
}
