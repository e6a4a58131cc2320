namespace TanuEsa3.EZSettings.UControlls
{
    partial class DoorBell
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ButtonInstallDoorBell = new System.Windows.Forms.Button();
            this.PanelMain = new System.Windows.Forms.Panel();
            this.TabControlDoorbellMain = new System.Windows.Forms.TabControl();
            this.TabPageFileSettings = new System.Windows.Forms.TabPage();
            this.TabPageExclusion = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.CheckBoxExcludeSelf = new System.Windows.Forms.CheckBox();
            this.CheckBoxExcludeBots = new System.Windows.Forms.CheckBox();
            this.LabelExcludeBotList = new System.Windows.Forms.Label();
            this.CheckedListBoxExcludeBotList = new System.Windows.Forms.CheckedListBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.TabControlDoorbellMain.SuspendLayout();
            this.TabPageFileSettings.SuspendLayout();
            this.TabPageExclusion.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.ButtonInstallDoorBell, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.TabControlDoorbellMain, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(636, 562);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ButtonInstallDoorBell
            // 
            this.ButtonInstallDoorBell.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ButtonInstallDoorBell.AutoSize = true;
            this.ButtonInstallDoorBell.Location = new System.Drawing.Point(270, 533);
            this.ButtonInstallDoorBell.Name = "ButtonInstallDoorBell";
            this.ButtonInstallDoorBell.Size = new System.Drawing.Size(96, 23);
            this.ButtonInstallDoorBell.TabIndex = 0;
            this.ButtonInstallDoorBell.Text = "Install Door bell";
            this.ButtonInstallDoorBell.UseVisualStyleBackColor = true;
            this.ButtonInstallDoorBell.Click += new System.EventHandler(this.ButtonInstallDoorBell_Click);
            // 
            // PanelMain
            // 
            this.PanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelMain.Location = new System.Drawing.Point(3, 3);
            this.PanelMain.Name = "PanelMain";
            this.PanelMain.Size = new System.Drawing.Size(616, 489);
            this.PanelMain.TabIndex = 1;
            // 
            // TabControlDoorbellMain
            // 
            this.TabControlDoorbellMain.Controls.Add(this.TabPageFileSettings);
            this.TabControlDoorbellMain.Controls.Add(this.TabPageExclusion);
            this.TabControlDoorbellMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControlDoorbellMain.Location = new System.Drawing.Point(3, 3);
            this.TabControlDoorbellMain.Name = "TabControlDoorbellMain";
            this.TabControlDoorbellMain.SelectedIndex = 0;
            this.TabControlDoorbellMain.Size = new System.Drawing.Size(630, 521);
            this.TabControlDoorbellMain.TabIndex = 2;
            // 
            // TabPageFileSettings
            // 
            this.TabPageFileSettings.Controls.Add(this.PanelMain);
            this.TabPageFileSettings.Location = new System.Drawing.Point(4, 22);
            this.TabPageFileSettings.Name = "TabPageFileSettings";
            this.TabPageFileSettings.Padding = new System.Windows.Forms.Padding(3);
            this.TabPageFileSettings.Size = new System.Drawing.Size(622, 495);
            this.TabPageFileSettings.TabIndex = 0;
            this.TabPageFileSettings.Text = "File";
            this.TabPageFileSettings.UseVisualStyleBackColor = true;
            // 
            // TabPageExclusion
            // 
            this.TabPageExclusion.Controls.Add(this.tableLayoutPanel2);
            this.TabPageExclusion.Location = new System.Drawing.Point(4, 22);
            this.TabPageExclusion.Name = "TabPageExclusion";
            this.TabPageExclusion.Padding = new System.Windows.Forms.Padding(3);
            this.TabPageExclusion.Size = new System.Drawing.Size(622, 495);
            this.TabPageExclusion.TabIndex = 1;
            this.TabPageExclusion.Text = "Exclusion list";
            this.TabPageExclusion.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.CheckBoxExcludeSelf, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.CheckBoxExcludeBots, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.LabelExcludeBotList, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.CheckedListBoxExcludeBotList, 0, 3);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(616, 489);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // CheckBoxExcludeSelf
            // 
            this.CheckBoxExcludeSelf.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.CheckBoxExcludeSelf.AutoSize = true;
            this.CheckBoxExcludeSelf.Checked = true;
            this.CheckBoxExcludeSelf.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckBoxExcludeSelf.Location = new System.Drawing.Point(253, 9);
            this.CheckBoxExcludeSelf.Name = "CheckBoxExcludeSelf";
            this.CheckBoxExcludeSelf.Size = new System.Drawing.Size(109, 16);
            this.CheckBoxExcludeSelf.TabIndex = 0;
            this.CheckBoxExcludeSelf.Text = "Exclude yourself";
            this.CheckBoxExcludeSelf.UseVisualStyleBackColor = true;
            // 
            // CheckBoxExcludeBots
            // 
            this.CheckBoxExcludeBots.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.CheckBoxExcludeBots.AutoSize = true;
            this.CheckBoxExcludeBots.Checked = true;
            this.CheckBoxExcludeBots.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckBoxExcludeBots.Location = new System.Drawing.Point(162, 44);
            this.CheckBoxExcludeBots.Name = "CheckBoxExcludeBots";
            this.CheckBoxExcludeBots.Size = new System.Drawing.Size(291, 16);
            this.CheckBoxExcludeBots.TabIndex = 1;
            this.CheckBoxExcludeBots.Text = "Exclude common chat bots such as streamelements";
            this.CheckBoxExcludeBots.UseVisualStyleBackColor = true;
            this.CheckBoxExcludeBots.CheckedChanged += new System.EventHandler(this.CheckBoxExcludeBots_CheckedChanged);
            // 
            // LabelExcludeBotList
            // 
            this.LabelExcludeBotList.AutoSize = true;
            this.LabelExcludeBotList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelExcludeBotList.Location = new System.Drawing.Point(3, 70);
            this.LabelExcludeBotList.Name = "LabelExcludeBotList";
            this.LabelExcludeBotList.Size = new System.Drawing.Size(610, 35);
            this.LabelExcludeBotList.TabIndex = 2;
            this.LabelExcludeBotList.Text = "Excluding list";
            this.LabelExcludeBotList.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // CheckedListBoxExcludeBotList
            // 
            this.CheckedListBoxExcludeBotList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CheckedListBoxExcludeBotList.FormattingEnabled = true;
            this.CheckedListBoxExcludeBotList.Location = new System.Drawing.Point(3, 108);
            this.CheckedListBoxExcludeBotList.Name = "CheckedListBoxExcludeBotList";
            this.CheckedListBoxExcludeBotList.Size = new System.Drawing.Size(610, 378);
            this.CheckedListBoxExcludeBotList.TabIndex = 3;
            // 
            // DoorBell
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "DoorBell";
            this.Size = new System.Drawing.Size(636, 562);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.TabControlDoorbellMain.ResumeLayout(false);
            this.TabPageFileSettings.ResumeLayout(false);
            this.TabPageExclusion.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button ButtonInstallDoorBell;
        private System.Windows.Forms.Panel PanelMain;
        private System.Windows.Forms.TabControl TabControlDoorbellMain;
        private System.Windows.Forms.TabPage TabPageFileSettings;
        private System.Windows.Forms.TabPage TabPageExclusion;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.CheckBox CheckBoxExcludeSelf;
        private System.Windows.Forms.CheckBox CheckBoxExcludeBots;
        private System.Windows.Forms.Label LabelExcludeBotList;
        private System.Windows.Forms.CheckedListBox CheckedListBoxExcludeBotList;
    }
}
