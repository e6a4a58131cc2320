using System;
using System.Windows.Forms;
using TE3BaseLibraries.Butler;

namespace TanuEsa3.EZSettings
{
    /// <summary>
    /// Hosts one easy settings page. Its behaviour comes with the easy settings issue.
    /// </summary>
    public partial class EZMainForm : Form
    {
        public EZMainForm(TanuEsa3 parent, Butler _butler, SettingType type)
        {
            throw new NotImplementedException();
        }
    }
}
