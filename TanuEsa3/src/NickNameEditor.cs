/*
 * Shows the settings' nick name list as grid rows, one per entry, in list order. Remove only drops
 * grid rows. Save rebuilds the whole list from the rows, replaces the settings' list, saves and
 * closes. Close leaves the settings as they were.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TE3BaseLibraries;

namespace TanuEsa3
{
    /// <summary>
    /// Edits the table of login IDs and nick names that %nick% reads. Nothing changes until Save,
    /// which writes the table into the settings and saves them.
    /// </summary>
    public partial class NickNameEditor : Form
    {
        /// <summary>
        /// Settings object shared with the caller; Save writes its NickNames and saves it.
        /// </summary>
        readonly TE3RootSettings root;

        public NickNameEditor(TE3RootSettings _root)
        {
            root = _root;
            InitializeComponent();
            foreach (TE3KeyValue<string> nick in root.Settings.NickNames)
            {
                DataGridViewNickNames.Rows.Add(nick.Key, nick.Value);
            }
            ApplyTranslations();
        }

        public void ApplyTranslations()
        {
            this.Text = L13n.Tp("Nick Name Editor", "Nick Name Settings");
            ColumnLogin.HeaderText = L13n.Tp("Nick Name Editor", "Login ID");
            ColumnNickName.HeaderText = L13n.Tp("Nick Name Editor", "Nick Name");
            ButtonRemove.Text = L13n.Tp("Nick Name Editor", "Remove");
            ButtonSave.Text = L13n.Tp("Nick Name Editor", "Save");
            ButtonClose.Text = L13n.Tp("Nick Name Editor", "Close");
        }

        private void ButtonRemove_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in DataGridViewNickNames.SelectedRows)
            {
                // The grid's blank entry row is skipped because it cannot be removed.
                if (!row.IsNewRow) DataGridViewNickNames.Rows.Remove(row);
            }
        }

        private void ButtonSave_Click(object sender, EventArgs e)
        {
            // Commits a cell that is still being edited, so the loop below reads its typed value.
            DataGridViewNickNames.EndEdit();
            List<TE3KeyValue<string>> nickNames = new List<TE3KeyValue<string>>();
            foreach (DataGridViewRow row in DataGridViewNickNames.Rows)
            {
                // Twitch logins are lower case; a row without a login is left out.
                string login = (row.Cells[0].Value as string ?? "").Trim().ToLowerInvariant();
                if (row.IsNewRow || login.Length == 0) continue;
                // For example, a login of "  Alice " is stored as "alice". An empty nick cell
                // gives "". Duplicate logins are kept as separate entries.
                nickNames.Add(new TE3KeyValue<string>() { Key = login, Value = (row.Cells[1].Value as string ?? "").Trim() });
            }
            // The new list follows the grid's row order.
            root.Settings.NickNames = nickNames;
            root.SaveMainSettings();
            Close();
        }

        private void ButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
