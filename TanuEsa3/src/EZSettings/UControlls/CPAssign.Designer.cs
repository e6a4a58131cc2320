namespace TanuEsa3.EZSettings.UControlls
{
    partial class CPAssign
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
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.LabelCPList = new System.Windows.Forms.Label();
            this.ButtonInstall = new System.Windows.Forms.Button();
            this.ButtonCreateNewCP = new System.Windows.Forms.Button();
            this.ComboBoxCPList = new System.Windows.Forms.ComboBox();
            this.PanelMain = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ButtonInstall, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.PanelMain, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(670, 616);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tableLayoutPanel2.Controls.Add(this.LabelCPList, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.ButtonCreateNewCP, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.ComboBoxCPList, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(664, 34);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // LabelCPList
            // 
            this.LabelCPList.AutoSize = true;
            this.LabelCPList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelCPList.Location = new System.Drawing.Point(3, 0);
            this.LabelCPList.Name = "LabelCPList";
            this.LabelCPList.Size = new System.Drawing.Size(154, 34);
            this.LabelCPList.TabIndex = 0;
            this.LabelCPList.Text = "Channel Point Reward List";
            this.LabelCPList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ButtonInstall
            // 
            this.ButtonInstall.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ButtonInstall.AutoSize = true;
            this.ButtonInstall.Location = new System.Drawing.Point(203, 587);
            this.ButtonInstall.Name = "ButtonInstall";
            this.ButtonInstall.Size = new System.Drawing.Size(263, 23);
            this.ButtonInstall.TabIndex = 1;
            this.ButtonInstall.Text = "Install a Reaction against Channel Point Reward";
            this.ButtonInstall.UseVisualStyleBackColor = true;
            this.ButtonInstall.Click += new System.EventHandler(this.ButtonInstall_Click);
            // 
            // ButtonCreateNewCP
            // 
            this.ButtonCreateNewCP.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ButtonCreateNewCP.AutoSize = true;
            this.ButtonCreateNewCP.Location = new System.Drawing.Point(447, 5);
            this.ButtonCreateNewCP.Name = "ButtonCreateNewCP";
            this.ButtonCreateNewCP.Size = new System.Drawing.Size(144, 23);
            this.ButtonCreateNewCP.TabIndex = 1;
            this.ButtonCreateNewCP.Text = "Create a new CP Reward";
            this.ButtonCreateNewCP.UseVisualStyleBackColor = true;
            this.ButtonCreateNewCP.Click += new System.EventHandler(this.ButtonCreateNewCP_Click);
            // 
            // ComboBoxCPList
            // 
            this.ComboBoxCPList.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ComboBoxCPList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxCPList.FormattingEnabled = true;
            this.ComboBoxCPList.Location = new System.Drawing.Point(163, 7);
            this.ComboBoxCPList.Name = "ComboBoxCPList";
            this.ComboBoxCPList.Size = new System.Drawing.Size(278, 20);
            this.ComboBoxCPList.TabIndex = 2;
            // 
            // PanelMain
            // 
            this.PanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelMain.Location = new System.Drawing.Point(3, 43);
            this.PanelMain.Name = "PanelMain";
            this.PanelMain.Size = new System.Drawing.Size(664, 535);
            this.PanelMain.TabIndex = 2;
            // 
            // CPAssign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "CPAssign";
            this.Size = new System.Drawing.Size(670, 616);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label LabelCPList;
        private System.Windows.Forms.Button ButtonInstall;
        private System.Windows.Forms.Button ButtonCreateNewCP;
        private System.Windows.Forms.ComboBox ComboBoxCPList;
        private System.Windows.Forms.Panel PanelMain;
    }
}
