namespace TanuEsa3.EZSettings.UControlls
{
    partial class ChatMessage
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
            this.ButtonInstall = new System.Windows.Forms.Button();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.LabelKeyword = new System.Windows.Forms.Label();
            this.TextBoxKeyword = new System.Windows.Forms.TextBox();
            this.CheckBoxCommandMode = new System.Windows.Forms.CheckBox();
            this.TabControlMain = new System.Windows.Forms.TabControl();
            this.TabPageFile = new System.Windows.Forms.TabPage();
            this.TabPageExclude = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.CheckBoxExcludeSelf = new System.Windows.Forms.CheckBox();
            this.CheckBoxExcludeBots = new System.Windows.Forms.CheckBox();
            this.LabelExcludeBotList = new System.Windows.Forms.Label();
            this.CheckedListBoxExcludeBotList = new System.Windows.Forms.CheckedListBox();
            this.ButtonSelectEmote = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.TabControlMain.SuspendLayout();
            this.TabPageExclude.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ButtonInstall, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.TabControlMain, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(592, 524);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ButtonInstall
            // 
            this.ButtonInstall.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ButtonInstall.AutoSize = true;
            this.ButtonInstall.Location = new System.Drawing.Point(222, 497);
            this.ButtonInstall.Name = "ButtonInstall";
            this.ButtonInstall.Size = new System.Drawing.Size(147, 23);
            this.ButtonInstall.TabIndex = 0;
            this.ButtonInstall.Text = "Install Comment Reaction";
            this.ButtonInstall.UseVisualStyleBackColor = true;
            this.ButtonInstall.Click += new System.EventHandler(this.ButtonInstall_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel2.Controls.Add(this.LabelKeyword, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.TextBoxKeyword, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.CheckBoxCommandMode, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.ButtonSelectEmote, 2, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(586, 34);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // LabelKeyword
            // 
            this.LabelKeyword.AutoSize = true;
            this.LabelKeyword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelKeyword.Location = new System.Drawing.Point(3, 0);
            this.LabelKeyword.Name = "LabelKeyword";
            this.LabelKeyword.Size = new System.Drawing.Size(94, 34);
            this.LabelKeyword.TabIndex = 0;
            this.LabelKeyword.Text = "Keyword";
            this.LabelKeyword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxKeyword
            // 
            this.TextBoxKeyword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBoxKeyword.Location = new System.Drawing.Point(103, 7);
            this.TextBoxKeyword.Name = "TextBoxKeyword";
            this.TextBoxKeyword.Size = new System.Drawing.Size(260, 19);
            this.TextBoxKeyword.TabIndex = 1;
            // 
            // CheckBoxCommandMode
            // 
            this.CheckBoxCommandMode.AutoSize = true;
            this.CheckBoxCommandMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CheckBoxCommandMode.Location = new System.Drawing.Point(469, 3);
            this.CheckBoxCommandMode.Name = "CheckBoxCommandMode";
            this.CheckBoxCommandMode.Size = new System.Drawing.Size(114, 28);
            this.CheckBoxCommandMode.TabIndex = 2;
            this.CheckBoxCommandMode.Text = "Command Mode";
            this.CheckBoxCommandMode.UseVisualStyleBackColor = true;
            // 
            // TabControlMain
            // 
            this.TabControlMain.Controls.Add(this.TabPageFile);
            this.TabControlMain.Controls.Add(this.TabPageExclude);
            this.TabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControlMain.Location = new System.Drawing.Point(3, 43);
            this.TabControlMain.Name = "TabControlMain";
            this.TabControlMain.SelectedIndex = 0;
            this.TabControlMain.Size = new System.Drawing.Size(586, 448);
            this.TabControlMain.TabIndex = 3;
            // 
            // TabPageFile
            // 
            this.TabPageFile.Location = new System.Drawing.Point(4, 22);
            this.TabPageFile.Name = "TabPageFile";
            this.TabPageFile.Padding = new System.Windows.Forms.Padding(3);
            this.TabPageFile.Size = new System.Drawing.Size(578, 422);
            this.TabPageFile.TabIndex = 0;
            this.TabPageFile.Text = "File";
            this.TabPageFile.UseVisualStyleBackColor = true;
            // 
            // TabPageExclude
            // 
            this.TabPageExclude.Controls.Add(this.tableLayoutPanel3);
            this.TabPageExclude.Location = new System.Drawing.Point(4, 22);
            this.TabPageExclude.Name = "TabPageExclude";
            this.TabPageExclude.Padding = new System.Windows.Forms.Padding(3);
            this.TabPageExclude.Size = new System.Drawing.Size(578, 422);
            this.TabPageExclude.TabIndex = 1;
            this.TabPageExclude.Text = "Exclusion List";
            this.TabPageExclude.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.CheckBoxExcludeSelf, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.CheckBoxExcludeBots, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.LabelExcludeBotList, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.CheckedListBoxExcludeBotList, 0, 3);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(572, 416);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // CheckBoxExcludeSelf
            // 
            this.CheckBoxExcludeSelf.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.CheckBoxExcludeSelf.AutoSize = true;
            this.CheckBoxExcludeSelf.Checked = true;
            this.CheckBoxExcludeSelf.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckBoxExcludeSelf.Location = new System.Drawing.Point(231, 9);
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
            this.CheckBoxExcludeBots.Location = new System.Drawing.Point(140, 44);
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
            this.LabelExcludeBotList.Size = new System.Drawing.Size(566, 35);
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
            this.CheckedListBoxExcludeBotList.Size = new System.Drawing.Size(566, 305);
            this.CheckedListBoxExcludeBotList.TabIndex = 3;
            // 
            // ButtonSelectEmote
            // 
            this.ButtonSelectEmote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonSelectEmote.Location = new System.Drawing.Point(369, 5);
            this.ButtonSelectEmote.Name = "ButtonSelectEmote";
            this.ButtonSelectEmote.Size = new System.Drawing.Size(94, 23);
            this.ButtonSelectEmote.TabIndex = 3;
            this.ButtonSelectEmote.Text = "Emotes";
            this.ButtonSelectEmote.UseVisualStyleBackColor = true;
            this.ButtonSelectEmote.Click += new System.EventHandler(this.ButtonSelectEmote_Click);
            // 
            // ChatMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ChatMessage";
            this.Size = new System.Drawing.Size(592, 524);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.TabControlMain.ResumeLayout(false);
            this.TabPageExclude.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button ButtonInstall;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label LabelKeyword;
        private System.Windows.Forms.TextBox TextBoxKeyword;
        private System.Windows.Forms.CheckBox CheckBoxCommandMode;
        private System.Windows.Forms.TabControl TabControlMain;
        private System.Windows.Forms.TabPage TabPageFile;
        private System.Windows.Forms.TabPage TabPageExclude;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.CheckBox CheckBoxExcludeSelf;
        private System.Windows.Forms.CheckBox CheckBoxExcludeBots;
        private System.Windows.Forms.Label LabelExcludeBotList;
        private System.Windows.Forms.CheckedListBox CheckedListBoxExcludeBotList;
        private System.Windows.Forms.Button ButtonSelectEmote;
    }
}
