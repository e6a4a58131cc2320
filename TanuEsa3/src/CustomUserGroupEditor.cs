/*
 * Keeps a private copy of the custom user groups and edits it through a list box and two text
 * boxes. The list box items and the groups list stay in the same order, so one index names the
 * same group in both. Every add, rename and remove changes both at that index. Selecting a group
 * loads it into the boxes, and typing in the members box rewrites that group's members. Save hands
 * the copy to the settings and writes them; Close drops it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TE3BaseLibraries;

namespace TanuEsa3
{
    /// <summary>
    /// Edits the named user groups used by the allowed and denied lists. The groups are edited as
    /// a copy; Save puts the copy into the settings and saves them.
    /// </summary>
    public partial class CustomUserGroupEditor : Form
    {
        readonly TE3RootSettings root;
        readonly List<TE3UserGroup> groups;

        public CustomUserGroupEditor(TE3RootSettings _root)
        {
            root = _root;
            // Each group gets its own new Users list, so member edits here leave the settings'
            // groups untouched until Save.
            groups = root.Settings.CustomUserGroups.Select(g => new TE3UserGroup() { Name = g.Name, Users = new List<string>(g.Users) }).ToList();
            InitializeComponent();
            // Items are added in the groups' order, which gives the index alignment the handlers
            // depend on.
            foreach (TE3UserGroup g in groups) ListBoxGroups.Items.Add(g.Name);
            ApplyTranslations();
        }

        public void ApplyTranslations()
        {
            this.Text = L13n.Tp("Custom User Group Editor", "Custom User Group");
            LabelGroupName.Text = L13n.Tp("Custom User Group Editor", "Group Name");
            LabelMembers.Text = L13n.Tp("Custom User Group Editor", "Members: one login ID (e.g, nightbot) on each line");
            ButtonAdd.Text = L13n.Tp("Custom User Group Editor", "Add");
            ButtonRename.Text = L13n.Tp("Custom User Group Editor", "Rename");
            ButtonRemove.Text = L13n.Tp("Custom User Group Editor", "Remove");
            ButtonSave.Text = L13n.Tp("Custom User Group Editor", "Save");
            ButtonClose.Text = L13n.Tp("Custom User Group Editor", "Close");
        }

        /// <summary>
        /// The name in the box, or null after telling the user it is empty or already used; the
        /// lists refer to groups by name.
        /// </summary>
        private string NewGroupName()
        {
            string name = TextBoxGroupName.Text.Trim();
            if (name.Length == 0 || groups.Any(g => g.Name == name))
            {
                MessageBox.Show(L13n.Tp("Custom User Group Editor", "The group name is empty or already used."), L13n.Tp("Custom User Group Editor", "Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            return name;
        }

        private void ButtonAdd_Click(object sender, EventArgs e)
        {
            string name = NewGroupName();
            if (name == null) return;
            groups.Add(new TE3UserGroup() { Name = name });
            ListBoxGroups.Items.Add(name);
            // Selecting the new entry raises SelectedIndexChanged, which loads the new group into
            // the boxes so the members box edits it.
            ListBoxGroups.SelectedIndex = groups.Count - 1;
        }

        private void ButtonRename_Click(object sender, EventArgs e)
        {
            int i = ListBoxGroups.SelectedIndex;
            if (i < 0) return;
            // The duplicate check includes the selected group itself, so renaming "mods" to "mods"
            // is refused as already used.
            string name = NewGroupName();
            if (name == null) return;
            groups[i].Name = name;
            ListBoxGroups.Items[i] = name;
        }

        private void ButtonRemove_Click(object sender, EventArgs e)
        {
            int i = ListBoxGroups.SelectedIndex;
            if (i < 0) return;
            groups.RemoveAt(i);
            ListBoxGroups.Items.RemoveAt(i);
            // Nothing stays selected, so clearing the boxes changes no other group.
            ListBoxGroups.ClearSelected();
            TextBoxGroupName.Text = "";
            TextBoxMembers.Text = "";
        }

        private void ListBoxGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = ListBoxGroups.SelectedIndex;
            if (i < 0) return;
            TextBoxGroupName.Text = groups[i].Name;
            // Setting Text raises TextChanged, which parses the text back into the same group's
            // Users.
            TextBoxMembers.Text = string.Join("\r\n", groups[i].Users);
        }

        private void TextBoxMembers_TextChanged(object sender, EventArgs e)
        {
            // For example, members text "NightBot\r\n\r\n  Foo " becomes ["nightbot", "foo"].
            int i = ListBoxGroups.SelectedIndex;
            // With nothing selected, as after Remove, typing changes no group.
            if (i < 0) return;
            // Twitch logins are lower case; blank lines are dropped.
            groups[i].Users = TextBoxMembers.Text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(x => x.Trim().ToLowerInvariant()).Where(x => x.Length > 0).ToList();
        }

        private void ButtonSave_Click(object sender, EventArgs e)
        {
            // The form's list object itself becomes the settings' list, not a copy of it.
            root.Settings.CustomUserGroups = groups;
            root.SaveMainSettings();
            Close();
        }

        private void ButtonClose_Click(object sender, EventArgs e)
        {
            // Closing without Save discards every change made in this form.
            Close();
        }
    }
}
