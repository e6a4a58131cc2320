namespace TanuEsa3.EZSettings.UControlls
{
    partial class RaidAutoShoutout
    {
        /// <summary>Designer container</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the resources in use.
        /// </summary>
        /// <param name="disposing">true when managed resources should be disposed</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout of this control.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ButtonInstallAutoShoutout = new System.Windows.Forms.Button();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.CheckBoxShoutOut = new System.Windows.Forms.CheckBox();
            this.CheckBoxCard = new System.Windows.Forms.CheckBox();
            this.CheckBoxClip = new System.Windows.Forms.CheckBox();
            this.TableLayoutPanelReferralCard = new System.Windows.Forms.TableLayoutPanel();
            this.LabelMessageOnChat = new System.Windows.Forms.Label();
            this.TextBoxMessageOnChat = new System.Windows.Forms.TextBox();
            this.ComboBoxClipType = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.TableLayoutPanelReferralCard.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ButtonInstallAutoShoutout, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(582, 208);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ButtonInstallAutoShoutout
            // 
            this.ButtonInstallAutoShoutout.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ButtonInstallAutoShoutout.AutoSize = true;
            this.ButtonInstallAutoShoutout.Location = new System.Drawing.Point(187, 176);
            this.ButtonInstallAutoShoutout.Name = "ButtonInstallAutoShoutout";
            this.ButtonInstallAutoShoutout.Size = new System.Drawing.Size(208, 23);
            this.ButtonInstallAutoShoutout.TabIndex = 0;
            this.ButtonInstallAutoShoutout.Text = "Install Auto Shoutout when get raided";
            this.ButtonInstallAutoShoutout.UseVisualStyleBackColor = true;
            this.ButtonInstallAutoShoutout.Click += new System.EventHandler(this.ButtonInstallAutoShoutout_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30.19324F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 69.80676F));
            this.tableLayoutPanel2.Controls.Add(this.CheckBoxShoutOut, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.CheckBoxCard, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.CheckBoxClip, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.TableLayoutPanelReferralCard, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.ComboBoxClipType, 1, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(576, 162);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // CheckBoxShoutOut
            // 
            this.CheckBoxShoutOut.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.CheckBoxShoutOut.AutoSize = true;
            this.CheckBoxShoutOut.Checked = true;
            this.CheckBoxShoutOut.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckBoxShoutOut.Location = new System.Drawing.Point(73, 19);
            this.CheckBoxShoutOut.Name = "CheckBoxShoutOut";
            this.CheckBoxShoutOut.Size = new System.Drawing.Size(97, 16);
            this.CheckBoxShoutOut.TabIndex = 0;
            this.CheckBoxShoutOut.Text = "Use Shout out";
            this.CheckBoxShoutOut.UseVisualStyleBackColor = true;
            // 
            // CheckBoxCard
            // 
            this.CheckBoxCard.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.CheckBoxCard.AutoSize = true;
            this.CheckBoxCard.Checked = true;
            this.CheckBoxCard.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckBoxCard.Location = new System.Drawing.Point(46, 73);
            this.CheckBoxCard.Name = "CheckBoxCard";
            this.CheckBoxCard.Size = new System.Drawing.Size(124, 16);
            this.CheckBoxCard.TabIndex = 1;
            this.CheckBoxCard.Text = "Show Referral Card";
            this.CheckBoxCard.UseVisualStyleBackColor = true;
            this.CheckBoxCard.CheckedChanged += new System.EventHandler(this.CheckBoxCard_CheckedChanged);
            // 
            // CheckBoxClip
            // 
            this.CheckBoxClip.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.CheckBoxClip.AutoSize = true;
            this.CheckBoxClip.Checked = true;
            this.CheckBoxClip.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckBoxClip.Location = new System.Drawing.Point(58, 127);
            this.CheckBoxClip.Name = "CheckBoxClip";
            this.CheckBoxClip.Size = new System.Drawing.Size(112, 16);
            this.CheckBoxClip.TabIndex = 2;
            this.CheckBoxClip.Text = "Show Raider Clip";
            this.CheckBoxClip.UseVisualStyleBackColor = true;
            this.CheckBoxClip.CheckedChanged += new System.EventHandler(this.CheckBoxClip_CheckedChanged);
            // 
            // TableLayoutPanelReferralCard
            // 
            this.TableLayoutPanelReferralCard.ColumnCount = 1;
            this.TableLayoutPanelReferralCard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanelReferralCard.Controls.Add(this.LabelMessageOnChat, 0, 0);
            this.TableLayoutPanelReferralCard.Controls.Add(this.TextBoxMessageOnChat, 0, 1);
            this.TableLayoutPanelReferralCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanelReferralCard.Location = new System.Drawing.Point(176, 57);
            this.TableLayoutPanelReferralCard.Name = "TableLayoutPanelReferralCard";
            this.TableLayoutPanelReferralCard.RowCount = 2;
            this.TableLayoutPanelReferralCard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanelReferralCard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanelReferralCard.Size = new System.Drawing.Size(397, 48);
            this.TableLayoutPanelReferralCard.TabIndex = 3;
            // 
            // LabelMessageOnChat
            // 
            this.LabelMessageOnChat.AutoSize = true;
            this.LabelMessageOnChat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelMessageOnChat.Location = new System.Drawing.Point(3, 0);
            this.LabelMessageOnChat.Name = "LabelMessageOnChat";
            this.LabelMessageOnChat.Size = new System.Drawing.Size(391, 24);
            this.LabelMessageOnChat.TabIndex = 0;
            this.LabelMessageOnChat.Text = "Message on Chat";
            this.LabelMessageOnChat.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // TextBoxMessageOnChat
            // 
            this.TextBoxMessageOnChat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBoxMessageOnChat.Location = new System.Drawing.Point(3, 27);
            this.TextBoxMessageOnChat.Name = "TextBoxMessageOnChat";
            this.TextBoxMessageOnChat.Size = new System.Drawing.Size(391, 19);
            this.TextBoxMessageOnChat.TabIndex = 1;
            // 
            // ComboBoxClipType
            // 
            this.ComboBoxClipType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBoxClipType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxClipType.FormattingEnabled = true;
            this.ComboBoxClipType.Location = new System.Drawing.Point(176, 125);
            this.ComboBoxClipType.Name = "ComboBoxClipType";
            this.ComboBoxClipType.Size = new System.Drawing.Size(187, 20);
            this.ComboBoxClipType.TabIndex = 4;
            // 
            // RaidAutoShoutout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "RaidAutoShoutout";
            this.Size = new System.Drawing.Size(582, 208);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.TableLayoutPanelReferralCard.ResumeLayout(false);
            this.TableLayoutPanelReferralCard.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button ButtonInstallAutoShoutout;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.CheckBox CheckBoxShoutOut;
        private System.Windows.Forms.CheckBox CheckBoxCard;
        private System.Windows.Forms.CheckBox CheckBoxClip;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelReferralCard;
        private System.Windows.Forms.ComboBox ComboBoxClipType;
        private System.Windows.Forms.Label LabelMessageOnChat;
        private System.Windows.Forms.TextBox TextBoxMessageOnChat;
    }
}
