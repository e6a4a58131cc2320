namespace TanuEsa3.EZSettings.UControlls
{
    partial class CommentViewer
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

        #region Visual Studio UserControl デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ButtonInstallCommentViewer = new System.Windows.Forms.Button();
            this.CheckBoxExcludeBots = new System.Windows.Forms.CheckBox();
            this.LabelExcludingList = new System.Windows.Forms.Label();
            this.CheckedListBoxExcludingList = new System.Windows.Forms.CheckedListBox();
            this.LabelDescription = new System.Windows.Forms.Label();
            this.CheckBoxExcludeStreamer = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ButtonInstallCommentViewer, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.CheckBoxExcludeBots, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.LabelExcludingList, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.CheckedListBoxExcludingList, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.LabelDescription, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.CheckBoxExcludeStreamer, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 22.5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 22.5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(422, 296);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ButtonInstallCommentViewer
            // 
            this.ButtonInstallCommentViewer.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ButtonInstallCommentViewer.AutoSize = true;
            this.ButtonInstallCommentViewer.Location = new System.Drawing.Point(142, 263);
            this.ButtonInstallCommentViewer.Name = "ButtonInstallCommentViewer";
            this.ButtonInstallCommentViewer.Size = new System.Drawing.Size(137, 23);
            this.ButtonInstallCommentViewer.TabIndex = 0;
            this.ButtonInstallCommentViewer.Text = "Install Comment Viewer";
            this.ButtonInstallCommentViewer.UseVisualStyleBackColor = true;
            this.ButtonInstallCommentViewer.Click += new System.EventHandler(this.ButtonInstallCommentViewer_Click);
            // 
            // CheckBoxExcludeBots
            // 
            this.CheckBoxExcludeBots.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.CheckBoxExcludeBots.AutoSize = true;
            this.CheckBoxExcludeBots.Checked = true;
            this.CheckBoxExcludeBots.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckBoxExcludeBots.Location = new System.Drawing.Point(61, 89);
            this.CheckBoxExcludeBots.Name = "CheckBoxExcludeBots";
            this.CheckBoxExcludeBots.Size = new System.Drawing.Size(299, 16);
            this.CheckBoxExcludeBots.TabIndex = 1;
            this.CheckBoxExcludeBots.Text = "Exclude Common Chat Bots such as StreamElements";
            this.CheckBoxExcludeBots.UseVisualStyleBackColor = true;
            this.CheckBoxExcludeBots.CheckedChanged += new System.EventHandler(this.CheckBoxExcludeBots_CheckedChanged);
            // 
            // LabelExcludingList
            // 
            this.LabelExcludingList.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.LabelExcludingList.AutoSize = true;
            this.LabelExcludingList.Location = new System.Drawing.Point(172, 140);
            this.LabelExcludingList.Name = "LabelExcludingList";
            this.LabelExcludingList.Size = new System.Drawing.Size(77, 12);
            this.LabelExcludingList.TabIndex = 2;
            this.LabelExcludingList.Text = "Excluding List";
            // 
            // CheckedListBoxExcludingList
            // 
            this.CheckedListBoxExcludingList.CheckOnClick = true;
            this.CheckedListBoxExcludingList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CheckedListBoxExcludingList.FormattingEnabled = true;
            this.CheckedListBoxExcludingList.Location = new System.Drawing.Point(3, 155);
            this.CheckedListBoxExcludingList.Name = "CheckedListBoxExcludingList";
            this.CheckedListBoxExcludingList.Size = new System.Drawing.Size(416, 95);
            this.CheckedListBoxExcludingList.TabIndex = 3;
            // 
            // LabelDescription
            // 
            this.LabelDescription.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.LabelDescription.AutoSize = true;
            this.LabelDescription.Location = new System.Drawing.Point(139, 10);
            this.LabelDescription.Name = "LabelDescription";
            this.LabelDescription.Size = new System.Drawing.Size(144, 12);
            this.LabelDescription.TabIndex = 2;
            this.LabelDescription.Text = "Show chat log on the video";
            // 
            // CheckBoxExcludeStreamer
            // 
            this.CheckBoxExcludeStreamer.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.CheckBoxExcludeStreamer.AutoSize = true;
            this.CheckBoxExcludeStreamer.Checked = true;
            this.CheckBoxExcludeStreamer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckBoxExcludeStreamer.Location = new System.Drawing.Point(140, 39);
            this.CheckBoxExcludeStreamer.Name = "CheckBoxExcludeStreamer";
            this.CheckBoxExcludeStreamer.Size = new System.Drawing.Size(141, 16);
            this.CheckBoxExcludeStreamer.TabIndex = 1;
            this.CheckBoxExcludeStreamer.Text = "Exclude Your comment";
            this.CheckBoxExcludeStreamer.UseVisualStyleBackColor = true;
            // 
            // CommentViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "CommentViewer";
            this.Size = new System.Drawing.Size(422, 296);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button ButtonInstallCommentViewer;
        private System.Windows.Forms.CheckBox CheckBoxExcludeBots;
        private System.Windows.Forms.Label LabelExcludingList;
        private System.Windows.Forms.CheckedListBox CheckedListBoxExcludingList;
        private System.Windows.Forms.Label LabelDescription;
        private System.Windows.Forms.CheckBox CheckBoxExcludeStreamer;
    }
}
