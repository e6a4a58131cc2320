using System;
using System.Windows.Forms;
using TE3BaseLibraries;

namespace TanuEsa3
{
    /// <summary>
    /// Edits the named user groups used by the allowed and denied lists. Its behaviour comes with
    /// the custom user group issue.
    /// </summary>
    public partial class CustomUserGroupEditor : Form
    {
        public CustomUserGroupEditor(TE3RootSettings _root)
        {
            throw new NotImplementedException();
        }
    }
}
