using System;
using System.Windows.Forms;
using TE3BaseLibraries;

namespace TanuEsa3
{
    /// <summary>
    /// Restores the triggers file from one of the backups in a folder. Its behaviour comes with the
    /// restore issue.
    /// </summary>
    public partial class RestoreFromBackup : Form
    {
        public RestoreFromBackup(TE3RootSettings _root, string backupDir)
        {
            throw new NotImplementedException();
        }
    }
}
