using System;
using System.Windows.Forms;
using TE3BaseLibraries;

namespace TanuEsa3
{
    /// <summary>
    /// Edits the table of login IDs and nick names. Its behaviour comes with the nick name issue.
    /// </summary>
    public partial class NickNameEditor : Form
    {
        public NickNameEditor(TE3RootSettings _root)
        {
            throw new NotImplementedException();
        }
    }
}
