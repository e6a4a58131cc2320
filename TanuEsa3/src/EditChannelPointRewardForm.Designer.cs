namespace TanuEsa3
{
    partial class EditChannelPointRewardForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelReward;
        private System.Windows.Forms.Label LabelTitle;
        private System.Windows.Forms.TextBox TextBoxTitle;
        private System.Windows.Forms.Label LabelCost;
        private System.Windows.Forms.NumericUpDown NumericUpDownCost;
        private System.Windows.Forms.Label LabelPrompt;
        private System.Windows.Forms.TextBox TextBoxPrompt;
        private System.Windows.Forms.Label LabelColor;
        private System.Windows.Forms.Button ButtonColor;
        private System.Windows.Forms.CheckBox CheckBoxEnabled;
        private System.Windows.Forms.CheckBox CheckBoxUserInputRequired;
        private System.Windows.Forms.CheckBox CheckBoxMaxPerStream;
        private System.Windows.Forms.NumericUpDown NumericUpDownMaxPerStream;
        private System.Windows.Forms.CheckBox CheckBoxMaxPerUserPerStream;
        private System.Windows.Forms.NumericUpDown NumericUpDownMaxPerUserPerStream;
        private System.Windows.Forms.CheckBox CheckBoxGlobalCooldown;
        private System.Windows.Forms.NumericUpDown NumericUpDownGlobalCooldown;
        private System.Windows.Forms.CheckBox CheckBoxSkipQueue;
        private System.Windows.Forms.CheckBox CheckBoxPaused;
        private System.Windows.Forms.Button ButtonOK;
        private System.Windows.Forms.Button ButtonCancel;
        private System.Windows.Forms.ColorDialog ColorDialogBackground;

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
            this.TableLayoutPanelReward = new System.Windows.Forms.TableLayoutPanel();
            this.LabelTitle = new System.Windows.Forms.Label();
            this.TextBoxTitle = new System.Windows.Forms.TextBox();
            this.LabelCost = new System.Windows.Forms.Label();
            this.NumericUpDownCost = new System.Windows.Forms.NumericUpDown();
            this.LabelPrompt = new System.Windows.Forms.Label();
            this.TextBoxPrompt = new System.Windows.Forms.TextBox();
            this.LabelColor = new System.Windows.Forms.Label();
            this.ButtonColor = new System.Windows.Forms.Button();
            this.CheckBoxEnabled = new System.Windows.Forms.CheckBox();
            this.CheckBoxUserInputRequired = new System.Windows.Forms.CheckBox();
            this.CheckBoxMaxPerStream = new System.Windows.Forms.CheckBox();
            this.NumericUpDownMaxPerStream = new System.Windows.Forms.NumericUpDown();
            this.CheckBoxMaxPerUserPerStream = new System.Windows.Forms.CheckBox();
            this.NumericUpDownMaxPerUserPerStream = new System.Windows.Forms.NumericUpDown();
            this.CheckBoxGlobalCooldown = new System.Windows.Forms.CheckBox();
            this.NumericUpDownGlobalCooldown = new System.Windows.Forms.NumericUpDown();
            this.CheckBoxSkipQueue = new System.Windows.Forms.CheckBox();
            this.CheckBoxPaused = new System.Windows.Forms.CheckBox();
            this.ButtonOK = new System.Windows.Forms.Button();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.ColorDialogBackground = new System.Windows.Forms.ColorDialog();
            this.TableLayoutPanelReward.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownMaxPerStream)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownMaxPerUserPerStream)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownGlobalCooldown)).BeginInit();
            this.SuspendLayout();
            // 
            // TableLayoutPanelReward
            // 
            this.TableLayoutPanelReward.ColumnCount = 2;
            this.TableLayoutPanelReward.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.TableLayoutPanelReward.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanelReward.Controls.Add(this.LabelTitle, 0, 0);
            this.TableLayoutPanelReward.Controls.Add(this.TextBoxTitle, 1, 0);
            this.TableLayoutPanelReward.Controls.Add(this.LabelCost, 0, 1);
            this.TableLayoutPanelReward.Controls.Add(this.NumericUpDownCost, 1, 1);
            this.TableLayoutPanelReward.Controls.Add(this.LabelPrompt, 0, 2);
            this.TableLayoutPanelReward.Controls.Add(this.TextBoxPrompt, 1, 2);
            this.TableLayoutPanelReward.Controls.Add(this.LabelColor, 0, 3);
            this.TableLayoutPanelReward.Controls.Add(this.ButtonColor, 1, 3);
            this.TableLayoutPanelReward.Controls.Add(this.CheckBoxEnabled, 0, 4);
            this.TableLayoutPanelReward.Controls.Add(this.CheckBoxUserInputRequired, 0, 5);
            this.TableLayoutPanelReward.Controls.Add(this.CheckBoxMaxPerStream, 0, 6);
            this.TableLayoutPanelReward.Controls.Add(this.NumericUpDownMaxPerStream, 1, 6);
            this.TableLayoutPanelReward.Controls.Add(this.CheckBoxMaxPerUserPerStream, 0, 7);
            this.TableLayoutPanelReward.Controls.Add(this.NumericUpDownMaxPerUserPerStream, 1, 7);
            this.TableLayoutPanelReward.Controls.Add(this.CheckBoxGlobalCooldown, 0, 8);
            this.TableLayoutPanelReward.Controls.Add(this.NumericUpDownGlobalCooldown, 1, 8);
            this.TableLayoutPanelReward.Controls.Add(this.CheckBoxSkipQueue, 0, 9);
            this.TableLayoutPanelReward.Controls.Add(this.CheckBoxPaused, 0, 10);
            this.TableLayoutPanelReward.Controls.Add(this.ButtonOK, 0, 12);
            this.TableLayoutPanelReward.Controls.Add(this.ButtonCancel, 1, 12);
            this.TableLayoutPanelReward.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanelReward.Location = new System.Drawing.Point(0, 0);
            this.TableLayoutPanelReward.Name = "TableLayoutPanelReward";
            this.TableLayoutPanelReward.RowCount = 13;
            this.TableLayoutPanelReward.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TableLayoutPanelReward.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TableLayoutPanelReward.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TableLayoutPanelReward.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TableLayoutPanelReward.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TableLayoutPanelReward.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TableLayoutPanelReward.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TableLayoutPanelReward.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TableLayoutPanelReward.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TableLayoutPanelReward.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TableLayoutPanelReward.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TableLayoutPanelReward.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanelReward.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TableLayoutPanelReward.Size = new System.Drawing.Size(464, 361);
            this.TableLayoutPanelReward.TabIndex = 0;
            // 
            // LabelTitle
            // 
            this.LabelTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelTitle.Location = new System.Drawing.Point(3, 0);
            this.LabelTitle.Name = "LabelTitle";
            this.LabelTitle.Size = new System.Drawing.Size(214, 28);
            this.LabelTitle.TabIndex = 0;
            this.LabelTitle.Text = "Title";
            this.LabelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TextBoxTitle
            // 
            this.TextBoxTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBoxTitle.Location = new System.Drawing.Point(223, 4);
            this.TextBoxTitle.MaxLength = 45;
            this.TextBoxTitle.Name = "TextBoxTitle";
            this.TextBoxTitle.Size = new System.Drawing.Size(238, 19);
            this.TextBoxTitle.TabIndex = 1;
            // 
            // LabelCost
            // 
            this.LabelCost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelCost.Location = new System.Drawing.Point(3, 28);
            this.LabelCost.Name = "LabelCost";
            this.LabelCost.Size = new System.Drawing.Size(214, 28);
            this.LabelCost.TabIndex = 2;
            this.LabelCost.Text = "Cost";
            this.LabelCost.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // NumericUpDownCost
            // 
            this.NumericUpDownCost.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.NumericUpDownCost.Location = new System.Drawing.Point(223, 32);
            this.NumericUpDownCost.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.NumericUpDownCost.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NumericUpDownCost.Name = "NumericUpDownCost";
            this.NumericUpDownCost.Size = new System.Drawing.Size(120, 19);
            this.NumericUpDownCost.TabIndex = 3;
            this.NumericUpDownCost.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // LabelPrompt
            // 
            this.LabelPrompt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelPrompt.Location = new System.Drawing.Point(3, 56);
            this.LabelPrompt.Name = "LabelPrompt";
            this.LabelPrompt.Size = new System.Drawing.Size(214, 28);
            this.LabelPrompt.TabIndex = 4;
            this.LabelPrompt.Text = "Prompt";
            this.LabelPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TextBoxPrompt
            // 
            this.TextBoxPrompt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBoxPrompt.Location = new System.Drawing.Point(223, 60);
            this.TextBoxPrompt.MaxLength = 200;
            this.TextBoxPrompt.Name = "TextBoxPrompt";
            this.TextBoxPrompt.Size = new System.Drawing.Size(238, 19);
            this.TextBoxPrompt.TabIndex = 5;
            // 
            // LabelColor
            // 
            this.LabelColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelColor.Location = new System.Drawing.Point(3, 84);
            this.LabelColor.Name = "LabelColor";
            this.LabelColor.Size = new System.Drawing.Size(214, 28);
            this.LabelColor.TabIndex = 6;
            this.LabelColor.Text = "Color";
            this.LabelColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ButtonColor
            // 
            this.ButtonColor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ButtonColor.Location = new System.Drawing.Point(223, 86);
            this.ButtonColor.Name = "ButtonColor";
            this.ButtonColor.Size = new System.Drawing.Size(120, 23);
            this.ButtonColor.TabIndex = 7;
            this.ButtonColor.UseVisualStyleBackColor = false;
            this.ButtonColor.Click += new System.EventHandler(this.ButtonColor_Click);
            // 
            // CheckBoxEnabled
            // 
            this.CheckBoxEnabled.AutoSize = true;
            this.CheckBoxEnabled.Checked = true;
            this.CheckBoxEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.TableLayoutPanelReward.SetColumnSpan(this.CheckBoxEnabled, 2);
            this.CheckBoxEnabled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CheckBoxEnabled.Location = new System.Drawing.Point(3, 115);
            this.CheckBoxEnabled.Name = "CheckBoxEnabled";
            this.CheckBoxEnabled.Size = new System.Drawing.Size(458, 22);
            this.CheckBoxEnabled.TabIndex = 8;
            this.CheckBoxEnabled.Text = "Enabled";
            this.CheckBoxEnabled.UseVisualStyleBackColor = true;
            // 
            // CheckBoxUserInputRequired
            // 
            this.CheckBoxUserInputRequired.AutoSize = true;
            this.TableLayoutPanelReward.SetColumnSpan(this.CheckBoxUserInputRequired, 2);
            this.CheckBoxUserInputRequired.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CheckBoxUserInputRequired.Location = new System.Drawing.Point(3, 143);
            this.CheckBoxUserInputRequired.Name = "CheckBoxUserInputRequired";
            this.CheckBoxUserInputRequired.Size = new System.Drawing.Size(458, 22);
            this.CheckBoxUserInputRequired.TabIndex = 9;
            this.CheckBoxUserInputRequired.Text = "User Input Required";
            this.CheckBoxUserInputRequired.UseVisualStyleBackColor = true;
            // 
            // CheckBoxMaxPerStream
            // 
            this.CheckBoxMaxPerStream.AutoSize = true;
            this.CheckBoxMaxPerStream.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CheckBoxMaxPerStream.Location = new System.Drawing.Point(3, 171);
            this.CheckBoxMaxPerStream.Name = "CheckBoxMaxPerStream";
            this.CheckBoxMaxPerStream.Size = new System.Drawing.Size(214, 22);
            this.CheckBoxMaxPerStream.TabIndex = 10;
            this.CheckBoxMaxPerStream.Text = "Max per Stream";
            this.CheckBoxMaxPerStream.UseVisualStyleBackColor = true;
            // 
            // NumericUpDownMaxPerStream
            // 
            this.NumericUpDownMaxPerStream.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.NumericUpDownMaxPerStream.Location = new System.Drawing.Point(223, 172);
            this.NumericUpDownMaxPerStream.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.NumericUpDownMaxPerStream.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NumericUpDownMaxPerStream.Name = "NumericUpDownMaxPerStream";
            this.NumericUpDownMaxPerStream.Size = new System.Drawing.Size(120, 19);
            this.NumericUpDownMaxPerStream.TabIndex = 11;
            this.NumericUpDownMaxPerStream.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // CheckBoxMaxPerUserPerStream
            // 
            this.CheckBoxMaxPerUserPerStream.AutoSize = true;
            this.CheckBoxMaxPerUserPerStream.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CheckBoxMaxPerUserPerStream.Location = new System.Drawing.Point(3, 199);
            this.CheckBoxMaxPerUserPerStream.Name = "CheckBoxMaxPerUserPerStream";
            this.CheckBoxMaxPerUserPerStream.Size = new System.Drawing.Size(214, 22);
            this.CheckBoxMaxPerUserPerStream.TabIndex = 12;
            this.CheckBoxMaxPerUserPerStream.Text = "Max per User per Stream";
            this.CheckBoxMaxPerUserPerStream.UseVisualStyleBackColor = true;
            // 
            // NumericUpDownMaxPerUserPerStream
            // 
            this.NumericUpDownMaxPerUserPerStream.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.NumericUpDownMaxPerUserPerStream.Location = new System.Drawing.Point(223, 200);
            this.NumericUpDownMaxPerUserPerStream.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.NumericUpDownMaxPerUserPerStream.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NumericUpDownMaxPerUserPerStream.Name = "NumericUpDownMaxPerUserPerStream";
            this.NumericUpDownMaxPerUserPerStream.Size = new System.Drawing.Size(120, 19);
            this.NumericUpDownMaxPerUserPerStream.TabIndex = 13;
            this.NumericUpDownMaxPerUserPerStream.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // CheckBoxGlobalCooldown
            // 
            this.CheckBoxGlobalCooldown.AutoSize = true;
            this.CheckBoxGlobalCooldown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CheckBoxGlobalCooldown.Location = new System.Drawing.Point(3, 227);
            this.CheckBoxGlobalCooldown.Name = "CheckBoxGlobalCooldown";
            this.CheckBoxGlobalCooldown.Size = new System.Drawing.Size(214, 22);
            this.CheckBoxGlobalCooldown.TabIndex = 14;
            this.CheckBoxGlobalCooldown.Text = "Global Cooldown";
            this.CheckBoxGlobalCooldown.UseVisualStyleBackColor = true;
            // 
            // NumericUpDownGlobalCooldown
            // 
            this.NumericUpDownGlobalCooldown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.NumericUpDownGlobalCooldown.Location = new System.Drawing.Point(223, 228);
            this.NumericUpDownGlobalCooldown.Maximum = new decimal(new int[] { 604800, 0, 0, 0 });
            this.NumericUpDownGlobalCooldown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NumericUpDownGlobalCooldown.Name = "NumericUpDownGlobalCooldown";
            this.NumericUpDownGlobalCooldown.Size = new System.Drawing.Size(120, 19);
            this.NumericUpDownGlobalCooldown.TabIndex = 15;
            this.NumericUpDownGlobalCooldown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // CheckBoxSkipQueue
            // 
            this.CheckBoxSkipQueue.AutoSize = true;
            this.TableLayoutPanelReward.SetColumnSpan(this.CheckBoxSkipQueue, 2);
            this.CheckBoxSkipQueue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CheckBoxSkipQueue.Location = new System.Drawing.Point(3, 255);
            this.CheckBoxSkipQueue.Name = "CheckBoxSkipQueue";
            this.CheckBoxSkipQueue.Size = new System.Drawing.Size(458, 22);
            this.CheckBoxSkipQueue.TabIndex = 16;
            this.CheckBoxSkipQueue.Text = "Skip Request Queue";
            this.CheckBoxSkipQueue.UseVisualStyleBackColor = true;
            // 
            // CheckBoxPaused
            // 
            this.CheckBoxPaused.AutoSize = true;
            this.TableLayoutPanelReward.SetColumnSpan(this.CheckBoxPaused, 2);
            this.CheckBoxPaused.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CheckBoxPaused.Location = new System.Drawing.Point(3, 283);
            this.CheckBoxPaused.Name = "CheckBoxPaused";
            this.CheckBoxPaused.Size = new System.Drawing.Size(458, 22);
            this.CheckBoxPaused.TabIndex = 17;
            this.CheckBoxPaused.Text = "Paused";
            this.CheckBoxPaused.UseVisualStyleBackColor = true;
            // 
            // ButtonOK
            // 
            this.ButtonOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ButtonOK.Location = new System.Drawing.Point(142, 330);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(75, 25);
            this.ButtonOK.TabIndex = 18;
            this.ButtonOK.Text = "OK";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ButtonCancel.Location = new System.Drawing.Point(223, 330);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(75, 25);
            this.ButtonCancel.TabIndex = 19;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // EditChannelPointRewardForm
            // 
            this.AcceptButton = this.ButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new System.Drawing.Size(464, 361);
            this.Controls.Add(this.TableLayoutPanelReward);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditChannelPointRewardForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "EditChannelPointRewardForm";
            this.TableLayoutPanelReward.ResumeLayout(false);
            this.TableLayoutPanelReward.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownMaxPerStream)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownMaxPerUserPerStream)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownGlobalCooldown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
