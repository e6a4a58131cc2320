namespace TanuEsa3
{
    partial class CustomUserGroupEditor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelGroups;
        private System.Windows.Forms.ListBox ListBoxGroups;
        private System.Windows.Forms.Label LabelGroupName;
        private System.Windows.Forms.TextBox TextBoxGroupName;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutPanelGroupButtons;
        private System.Windows.Forms.Button ButtonAdd;
        private System.Windows.Forms.Button ButtonRename;
        private System.Windows.Forms.Button ButtonRemove;
        private System.Windows.Forms.Label LabelMembers;
        private System.Windows.Forms.TextBox TextBoxMembers;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutPanelButtons;
        private System.Windows.Forms.Button ButtonSave;
        private System.Windows.Forms.Button ButtonClose;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableLayoutPanelGroups = new System.Windows.Forms.TableLayoutPanel();
            this.ListBoxGroups = new System.Windows.Forms.ListBox();
            this.LabelGroupName = new System.Windows.Forms.Label();
            this.TextBoxGroupName = new System.Windows.Forms.TextBox();
            this.FlowLayoutPanelGroupButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.ButtonAdd = new System.Windows.Forms.Button();
            this.ButtonRename = new System.Windows.Forms.Button();
            this.ButtonRemove = new System.Windows.Forms.Button();
            this.LabelMembers = new System.Windows.Forms.Label();
            this.TextBoxMembers = new System.Windows.Forms.TextBox();
            this.FlowLayoutPanelButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.ButtonSave = new System.Windows.Forms.Button();
            this.ButtonClose = new System.Windows.Forms.Button();
            this.TableLayoutPanelGroups.SuspendLayout();
            this.FlowLayoutPanelGroupButtons.SuspendLayout();
            this.FlowLayoutPanelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // TableLayoutPanelGroups
            // 
            this.TableLayoutPanelGroups.ColumnCount = 2;
            this.TableLayoutPanelGroups.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.TableLayoutPanelGroups.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanelGroups.Controls.Add(this.ListBoxGroups, 0, 0);
            this.TableLayoutPanelGroups.Controls.Add(this.LabelGroupName, 1, 0);
            this.TableLayoutPanelGroups.Controls.Add(this.TextBoxGroupName, 1, 1);
            this.TableLayoutPanelGroups.Controls.Add(this.FlowLayoutPanelGroupButtons, 1, 2);
            this.TableLayoutPanelGroups.Controls.Add(this.LabelMembers, 1, 3);
            this.TableLayoutPanelGroups.Controls.Add(this.TextBoxMembers, 1, 4);
            this.TableLayoutPanelGroups.Controls.Add(this.FlowLayoutPanelButtons, 1, 5);
            this.TableLayoutPanelGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanelGroups.Location = new System.Drawing.Point(0, 0);
            this.TableLayoutPanelGroups.Name = "TableLayoutPanelGroups";
            this.TableLayoutPanelGroups.RowCount = 6;
            this.TableLayoutPanelGroups.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.TableLayoutPanelGroups.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TableLayoutPanelGroups.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TableLayoutPanelGroups.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.TableLayoutPanelGroups.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanelGroups.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TableLayoutPanelGroups.Size = new System.Drawing.Size(544, 381);
            this.TableLayoutPanelGroups.TabIndex = 0;
            // 
            // ListBoxGroups
            // 
            this.ListBoxGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListBoxGroups.FormattingEnabled = true;
            this.ListBoxGroups.ItemHeight = 12;
            this.ListBoxGroups.Location = new System.Drawing.Point(3, 3);
            this.ListBoxGroups.Name = "ListBoxGroups";
            this.TableLayoutPanelGroups.SetRowSpan(this.ListBoxGroups, 6);
            this.ListBoxGroups.Size = new System.Drawing.Size(174, 375);
            this.ListBoxGroups.TabIndex = 0;
            this.ListBoxGroups.SelectedIndexChanged += new System.EventHandler(this.ListBoxGroups_SelectedIndexChanged);
            // 
            // LabelGroupName
            // 
            this.LabelGroupName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelGroupName.Location = new System.Drawing.Point(183, 0);
            this.LabelGroupName.Name = "LabelGroupName";
            this.LabelGroupName.Size = new System.Drawing.Size(358, 24);
            this.LabelGroupName.TabIndex = 1;
            this.LabelGroupName.Text = "Group Name";
            this.LabelGroupName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TextBoxGroupName
            // 
            this.TextBoxGroupName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBoxGroupName.Location = new System.Drawing.Point(183, 28);
            this.TextBoxGroupName.Name = "TextBoxGroupName";
            this.TextBoxGroupName.Size = new System.Drawing.Size(358, 19);
            this.TextBoxGroupName.TabIndex = 2;
            // 
            // FlowLayoutPanelGroupButtons
            // 
            this.FlowLayoutPanelGroupButtons.Controls.Add(this.ButtonAdd);
            this.FlowLayoutPanelGroupButtons.Controls.Add(this.ButtonRename);
            this.FlowLayoutPanelGroupButtons.Controls.Add(this.ButtonRemove);
            this.FlowLayoutPanelGroupButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FlowLayoutPanelGroupButtons.Location = new System.Drawing.Point(183, 55);
            this.FlowLayoutPanelGroupButtons.Name = "FlowLayoutPanelGroupButtons";
            this.FlowLayoutPanelGroupButtons.Size = new System.Drawing.Size(358, 30);
            this.FlowLayoutPanelGroupButtons.TabIndex = 3;
            // 
            // ButtonAdd
            // 
            this.ButtonAdd.Location = new System.Drawing.Point(3, 3);
            this.ButtonAdd.Name = "ButtonAdd";
            this.ButtonAdd.Size = new System.Drawing.Size(90, 25);
            this.ButtonAdd.TabIndex = 0;
            this.ButtonAdd.Text = "Add";
            this.ButtonAdd.UseVisualStyleBackColor = true;
            this.ButtonAdd.Click += new System.EventHandler(this.ButtonAdd_Click);
            // 
            // ButtonRename
            // 
            this.ButtonRename.Location = new System.Drawing.Point(99, 3);
            this.ButtonRename.Name = "ButtonRename";
            this.ButtonRename.Size = new System.Drawing.Size(90, 25);
            this.ButtonRename.TabIndex = 1;
            this.ButtonRename.Text = "Rename";
            this.ButtonRename.UseVisualStyleBackColor = true;
            this.ButtonRename.Click += new System.EventHandler(this.ButtonRename_Click);
            // 
            // ButtonRemove
            // 
            this.ButtonRemove.Location = new System.Drawing.Point(195, 3);
            this.ButtonRemove.Name = "ButtonRemove";
            this.ButtonRemove.Size = new System.Drawing.Size(90, 25);
            this.ButtonRemove.TabIndex = 2;
            this.ButtonRemove.Text = "Remove";
            this.ButtonRemove.UseVisualStyleBackColor = true;
            this.ButtonRemove.Click += new System.EventHandler(this.ButtonRemove_Click);
            // 
            // LabelMembers
            // 
            this.LabelMembers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelMembers.Location = new System.Drawing.Point(183, 88);
            this.LabelMembers.Name = "LabelMembers";
            this.LabelMembers.Size = new System.Drawing.Size(358, 24);
            this.LabelMembers.TabIndex = 4;
            this.LabelMembers.Text = "Members";
            this.LabelMembers.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TextBoxMembers
            // 
            this.TextBoxMembers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TextBoxMembers.Location = new System.Drawing.Point(183, 115);
            this.TextBoxMembers.Multiline = true;
            this.TextBoxMembers.Name = "TextBoxMembers";
            this.TextBoxMembers.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextBoxMembers.Size = new System.Drawing.Size(358, 227);
            this.TextBoxMembers.TabIndex = 5;
            this.TextBoxMembers.TextChanged += new System.EventHandler(this.TextBoxMembers_TextChanged);
            // 
            // FlowLayoutPanelButtons
            // 
            this.FlowLayoutPanelButtons.Controls.Add(this.ButtonClose);
            this.FlowLayoutPanelButtons.Controls.Add(this.ButtonSave);
            this.FlowLayoutPanelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FlowLayoutPanelButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.FlowLayoutPanelButtons.Location = new System.Drawing.Point(183, 348);
            this.FlowLayoutPanelButtons.Name = "FlowLayoutPanelButtons";
            this.FlowLayoutPanelButtons.Size = new System.Drawing.Size(358, 30);
            this.FlowLayoutPanelButtons.TabIndex = 6;
            // 
            // ButtonSave
            // 
            this.ButtonSave.Location = new System.Drawing.Point(184, 3);
            this.ButtonSave.Name = "ButtonSave";
            this.ButtonSave.Size = new System.Drawing.Size(75, 25);
            this.ButtonSave.TabIndex = 1;
            this.ButtonSave.Text = "Save";
            this.ButtonSave.UseVisualStyleBackColor = true;
            this.ButtonSave.Click += new System.EventHandler(this.ButtonSave_Click);
            // 
            // ButtonClose
            // 
            this.ButtonClose.Location = new System.Drawing.Point(265, 3);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.Size = new System.Drawing.Size(75, 25);
            this.ButtonClose.TabIndex = 0;
            this.ButtonClose.Text = "Close";
            this.ButtonClose.UseVisualStyleBackColor = true;
            this.ButtonClose.Click += new System.EventHandler(this.ButtonClose_Click);
            // 
            // CustomUserGroupEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 381);
            this.Controls.Add(this.TableLayoutPanelGroups);
            this.MinimizeBox = false;
            this.Name = "CustomUserGroupEditor";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CustomUserGroupEditor";
            this.TableLayoutPanelGroups.ResumeLayout(false);
            this.TableLayoutPanelGroups.PerformLayout();
            this.FlowLayoutPanelGroupButtons.ResumeLayout(false);
            this.FlowLayoutPanelButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
