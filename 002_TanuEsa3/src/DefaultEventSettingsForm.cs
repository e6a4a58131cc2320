using System;
using System.Windows.Forms;
using TE3BaseLibraries.Butler;

namespace TanuEsa3
{
    /// <summary>
    /// Edits the template operation that every new operation is copied from. Its behaviour comes
    /// with the default settings issue.
    /// </summary>
    public partial class DefaultEventSettingsForm : Form
    {
        public DefaultEventSettingsForm(Butler _butler)
        {
            throw new NotImplementedException();
        }
    }
}
