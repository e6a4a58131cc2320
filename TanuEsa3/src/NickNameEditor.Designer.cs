namespace TanuEsa3
{
    partial class NickNameEditor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelNickNames;
        private System.Windows.Forms.DataGridView DataGridViewNickNames;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnLogin;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNickName;
        private System.Windows.Forms.Button ButtonRemove;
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
            this.TableLayoutPanelNickNames = new System.Windows.Forms.TableLayoutPanel();
            this.DataGridViewNickNames = new System.Windows.Forms.DataGridView();
            this.ColumnLogin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnNickName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ButtonRemove = new System.Windows.Forms.Button();
            this.ButtonSave = new System.Windows.Forms.Button();
            this.ButtonClose = new System.Windows.Forms.Button();
            this.TableLayoutPanelNickNames.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewNickNames)).BeginInit();
            this.SuspendLayout();
            // 
            // TableLayoutPanelNickNames
            // 
            this.TableLayoutPanelNickNames.ColumnCount = 3;
            this.TableLayoutPanelNickNames.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.3F));
            this.TableLayoutPanelNickNames.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.3F));
            this.TableLayoutPanelNickNames.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.3F));
            this.TableLayoutPanelNickNames.Controls.Add(this.DataGridViewNickNames, 0, 0);
            this.TableLayoutPanelNickNames.Controls.Add(this.ButtonRemove, 0, 1);
            this.TableLayoutPanelNickNames.Controls.Add(this.ButtonSave, 1, 1);
            this.TableLayoutPanelNickNames.Controls.Add(this.ButtonClose, 2, 1);
            this.TableLayoutPanelNickNames.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanelNickNames.Location = new System.Drawing.Point(0, 0);
            this.TableLayoutPanelNickNames.Name = "TableLayoutPanelNickNames";
            this.TableLayoutPanelNickNames.RowCount = 2;
            this.TableLayoutPanelNickNames.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanelNickNames.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TableLayoutPanelNickNames.Size = new System.Drawing.Size(424, 361);
            this.TableLayoutPanelNickNames.TabIndex = 0;
            // 
            // DataGridViewNickNames
            // 
            this.DataGridViewNickNames.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DataGridViewNickNames.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridViewNickNames.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnLogin,
            this.ColumnNickName});
            this.TableLayoutPanelNickNames.SetColumnSpan(this.DataGridViewNickNames, 3);
            this.DataGridViewNickNames.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGridViewNickNames.Location = new System.Drawing.Point(3, 3);
            this.DataGridViewNickNames.Name = "DataGridViewNickNames";
            this.DataGridViewNickNames.RowTemplate.Height = 21;
            this.DataGridViewNickNames.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DataGridViewNickNames.Size = new System.Drawing.Size(418, 319);
            this.DataGridViewNickNames.TabIndex = 0;
            // 
            // ColumnLogin
            // 
            this.ColumnLogin.HeaderText = "Login ID";
            this.ColumnLogin.Name = "ColumnLogin";
            // 
            // ColumnNickName
            // 
            this.ColumnNickName.HeaderText = "Nick Name";
            this.ColumnNickName.Name = "ColumnNickName";
            // 
            // ButtonRemove
            // 
            this.ButtonRemove.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ButtonRemove.Location = new System.Drawing.Point(33, 330);
            this.ButtonRemove.Name = "ButtonRemove";
            this.ButtonRemove.Size = new System.Drawing.Size(75, 25);
            this.ButtonRemove.TabIndex = 1;
            this.ButtonRemove.Text = "Remove";
            this.ButtonRemove.UseVisualStyleBackColor = true;
            this.ButtonRemove.Click += new System.EventHandler(this.ButtonRemove_Click);
            // 
            // ButtonSave
            // 
            this.ButtonSave.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ButtonSave.Location = new System.Drawing.Point(174, 330);
            this.ButtonSave.Name = "ButtonSave";
            this.ButtonSave.Size = new System.Drawing.Size(75, 25);
            this.ButtonSave.TabIndex = 2;
            this.ButtonSave.Text = "Save";
            this.ButtonSave.UseVisualStyleBackColor = true;
            this.ButtonSave.Click += new System.EventHandler(this.ButtonSave_Click);
            // 
            // ButtonClose
            // 
            this.ButtonClose.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ButtonClose.Location = new System.Drawing.Point(315, 330);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.Size = new System.Drawing.Size(75, 25);
            this.ButtonClose.TabIndex = 3;
            this.ButtonClose.Text = "Close";
            this.ButtonClose.UseVisualStyleBackColor = true;
            this.ButtonClose.Click += new System.EventHandler(this.ButtonClose_Click);
            // 
            // NickNameEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 361);
            this.Controls.Add(this.TableLayoutPanelNickNames);
            this.MinimizeBox = false;
            this.Name = "NickNameEditor";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "NickNameEditor";
            this.TableLayoutPanelNickNames.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewNickNames)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
