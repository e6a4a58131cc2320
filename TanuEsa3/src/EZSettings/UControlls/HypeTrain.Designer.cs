namespace TanuEsa3.EZSettings.UControlls
{
    partial class HypeTrain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.LabelHTDescription = new System.Windows.Forms.Label();
            this.ButtonInstallHT = new System.Windows.Forms.Button();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.LabelHTPos = new System.Windows.Forms.Label();
            this.ComboBoxHTPos = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.LabelHTDescription, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ButtonInstallHT, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(234, 170);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // LabelHTDescription
            // 
            this.LabelHTDescription.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.LabelHTDescription.AutoSize = true;
            this.LabelHTDescription.Location = new System.Drawing.Point(99, 96);
            this.LabelHTDescription.Name = "LabelHTDescription";
            this.LabelHTDescription.Size = new System.Drawing.Size(35, 12);
            this.LabelHTDescription.TabIndex = 0;
            this.LabelHTDescription.Text = "label1";
            // 
            // ButtonInstallHT
            // 
            this.ButtonInstallHT.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ButtonInstallHT.Location = new System.Drawing.Point(79, 144);
            this.ButtonInstallHT.Name = "ButtonInstallHT";
            this.ButtonInstallHT.Size = new System.Drawing.Size(75, 23);
            this.ButtonInstallHT.TabIndex = 1;
            this.ButtonInstallHT.Text = "Install";
            this.ButtonInstallHT.UseVisualStyleBackColor = true;
            this.ButtonInstallHT.Click += new System.EventHandler(this.ButtonInstallHT_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36.84211F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 63.15789F));
            this.tableLayoutPanel2.Controls.Add(this.LabelHTPos, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.ComboBoxHTPos, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 111);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(228, 24);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // LabelHTPos
            // 
            this.LabelHTPos.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelHTPos.AutoSize = true;
            this.LabelHTPos.Location = new System.Drawing.Point(46, 6);
            this.LabelHTPos.Name = "LabelHTPos";
            this.LabelHTPos.Size = new System.Drawing.Size(35, 12);
            this.LabelHTPos.TabIndex = 0;
            this.LabelHTPos.Text = "label1";
            // 
            // ComboBoxHTPos
            // 
            this.ComboBoxHTPos.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBoxHTPos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxHTPos.FormattingEnabled = true;
            this.ComboBoxHTPos.Location = new System.Drawing.Point(87, 3);
            this.ComboBoxHTPos.Name = "ComboBoxHTPos";
            this.ComboBoxHTPos.Size = new System.Drawing.Size(121, 20);
            this.ComboBoxHTPos.TabIndex = 1;
            // 
            // HypeTrain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "HypeTrain";
            this.Size = new System.Drawing.Size(234, 170);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label LabelHTDescription;
        private System.Windows.Forms.Button ButtonInstallHT;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label LabelHTPos;
        private System.Windows.Forms.ComboBox ComboBoxHTPos;
    }
}
