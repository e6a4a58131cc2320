/*
 * Lists every file in a backup folder, newest first, and copies the one the user confirms over the
 * live triggers file, then reloads the triggers. The constructor fills the backups array and the
 * list box in the same order, so a list index is also an index into backups.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TE3BaseLibraries;

namespace TanuEsa3
{
    /// <summary>
    /// Restores the triggers file from one of the backups in a folder (newest first) and reloads
    /// the triggers.
    /// </summary>
    public partial class RestoreFromBackup : Form
    {
        private readonly TE3RootSettings root;
        private readonly FileInfo[] backups;

        public RestoreFromBackup(TE3RootSettings _root, string backupDir)
        {
            root = _root;
            InitializeComponent();
            ApplyTranslations();
            // Files with equal write times are ordered by name, descending. The click handler
            // reads this array by list position, so its order must stay the same as the list's.
            backups = new DirectoryInfo(backupDir).GetFiles().OrderByDescending(x => x.LastWriteTimeUtc).ThenByDescending(x => x.Name).ToArray();
            foreach (FileInfo f in backups) ListBoxBackups.Items.Add(f.LastWriteTime.ToString("yyyy/MM/dd HH:mm:ss") + "  " + f.Name);
        }

        public void ApplyTranslations()
        {
            this.Text = L13n.Tp("Restore From Backup", "Restore triggers from backup");
            ButtonRestore.Text = L13n.Tp("Restore From Backup", "Restore");
            ButtonCancel.Text = L13n.Tp("Restore From Backup", "Cancel");
        }

        /// <summary>
        /// Copies the chosen backup over the live triggers file after a confirmation, then reads it.
        /// </summary>
        private void ButtonRestore_Click(object sender, EventArgs e)
        {
            if (ListBoxBackups.SelectedIndex < 0) return;
            // This lookup works only because the list rows and the array were filled in the same
            // order.
            FileInfo backup = backups[ListBoxBackups.SelectedIndex];
            if (MessageBox.Show(
                L13n.Tp("Restore From Backup", "The current triggers will be replaced with this backup. Are you sure?") + "\r\n" + backup.Name,
                L13n.Tp("Restore From Backup", "Confirmation"),
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) != DialogResult.Yes) return;
            // Overwrite is on, so the live triggers file is replaced. Load runs after the copy so
            // the triggers in memory match the restored file.
            File.Copy(backup.FullName, root.Triggers.TriggersFile, true);
            root.Triggers.Load();
            Close();
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
