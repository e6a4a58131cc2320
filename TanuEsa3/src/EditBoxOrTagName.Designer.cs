namespace TanuEsa3
{
	partial class EditBoxOrTagName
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditBoxOrTagName));
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.LabelComboValue = new System.Windows.Forms.Label();
			this.LabelGachaWeight = new System.Windows.Forms.Label();
			this.ButtonMakeGacha = new System.Windows.Forms.Button();
			this.LabelPriority = new System.Windows.Forms.Label();
			this.TextBoxName = new System.Windows.Forms.TextBox();
			this.ButtonSetName = new System.Windows.Forms.Button();
			this.LabelName = new System.Windows.Forms.Label();
			this.NumericUpDownPriority = new System.Windows.Forms.NumericUpDown();
			this.NumericUpDownGachaWeight = new System.Windows.Forms.NumericUpDown();
			this.NumericUpDownComboValue = new System.Windows.Forms.NumericUpDown();
			this.LabelNumberFormula = new System.Windows.Forms.Label();
			this.TextBoxNumberFormula = new System.Windows.Forms.TextBox();
			this.ButtonTestFormula = new System.Windows.Forms.Button();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.NumericUpDownPriority)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NumericUpDownGachaWeight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NumericUpDownComboValue)).BeginInit();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 3;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.59735F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.79968F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46.60297F));
			this.tableLayoutPanel1.Controls.Add(this.LabelComboValue, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.LabelGachaWeight, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.ButtonMakeGacha, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.LabelPriority, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.TextBoxName, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.ButtonSetName, 2, 1);
			this.tableLayoutPanel1.Controls.Add(this.LabelName, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.NumericUpDownPriority, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.NumericUpDownGachaWeight, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.NumericUpDownComboValue, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.LabelNumberFormula, 0, 4);
			this.tableLayoutPanel1.Controls.Add(this.TextBoxNumberFormula, 1, 4);
			this.tableLayoutPanel1.Controls.Add(this.ButtonTestFormula, 2, 4);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 5;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(380, 190);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// LabelComboValue
			// 
			this.LabelComboValue.AutoSize = true;
			this.LabelComboValue.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LabelComboValue.Location = new System.Drawing.Point(3, 114);
			this.LabelComboValue.Name = "LabelComboValue";
			this.LabelComboValue.Size = new System.Drawing.Size(76, 38);
			this.LabelComboValue.TabIndex = 8;
			this.LabelComboValue.Text = "Combo value";
			this.LabelComboValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.LabelComboValue.Visible = false;
			// 
			// LabelGachaWeight
			// 
			this.LabelGachaWeight.AutoSize = true;
			this.LabelGachaWeight.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LabelGachaWeight.Location = new System.Drawing.Point(3, 76);
			this.LabelGachaWeight.Name = "LabelGachaWeight";
			this.LabelGachaWeight.Size = new System.Drawing.Size(76, 38);
			this.LabelGachaWeight.TabIndex = 6;
			this.LabelGachaWeight.Text = "Gacha Weight";
			this.LabelGachaWeight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ButtonMakeGacha
			// 
			this.ButtonMakeGacha.AllowDrop = true;
			this.ButtonMakeGacha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.ButtonMakeGacha.Location = new System.Drawing.Point(205, 7);
			this.ButtonMakeGacha.Name = "ButtonMakeGacha";
			this.ButtonMakeGacha.Size = new System.Drawing.Size(172, 23);
			this.ButtonMakeGacha.TabIndex = 5;
			this.ButtonMakeGacha.Text = "Make Gacha From Folder";
			this.ButtonMakeGacha.UseVisualStyleBackColor = true;
			this.ButtonMakeGacha.Click += new System.EventHandler(this.ButtonMakeGacha_Click);
			this.ButtonMakeGacha.DragDrop += new System.Windows.Forms.DragEventHandler(this.ButtonMakeGacha_DragDrop);
			this.ButtonMakeGacha.DragEnter += new System.Windows.Forms.DragEventHandler(this.ButtonMakeGacha_DragEnter);
			// 
			// LabelPriority
			// 
			this.LabelPriority.AutoSize = true;
			this.LabelPriority.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LabelPriority.Location = new System.Drawing.Point(3, 0);
			this.LabelPriority.Name = "LabelPriority";
			this.LabelPriority.Size = new System.Drawing.Size(76, 38);
			this.LabelPriority.TabIndex = 3;
			this.LabelPriority.Text = "priority";
			this.LabelPriority.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// TextBoxName
			// 
			this.TextBoxName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.TextBoxName.Location = new System.Drawing.Point(85, 47);
			this.TextBoxName.Name = "TextBoxName";
			this.TextBoxName.Size = new System.Drawing.Size(114, 19);
			this.TextBoxName.TabIndex = 1;
			this.TextBoxName.TextChanged += new System.EventHandler(this.TextBoxName_TextChanged);
			// 
			// ButtonSetName
			// 
			this.ButtonSetName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.ButtonSetName.Location = new System.Drawing.Point(205, 45);
			this.ButtonSetName.Name = "ButtonSetName";
			this.ButtonSetName.Size = new System.Drawing.Size(172, 23);
			this.ButtonSetName.TabIndex = 2;
			this.ButtonSetName.Text = "Set";
			this.ButtonSetName.UseVisualStyleBackColor = true;
			this.ButtonSetName.Click += new System.EventHandler(this.ButtonSetName_Click);
			// 
			// LabelName
			// 
			this.LabelName.AutoSize = true;
			this.LabelName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LabelName.Location = new System.Drawing.Point(3, 38);
			this.LabelName.Name = "LabelName";
			this.LabelName.Size = new System.Drawing.Size(76, 38);
			this.LabelName.TabIndex = 0;
			this.LabelName.Text = "name";
			this.LabelName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// NumericUpDownPriority
			// 
			this.NumericUpDownPriority.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.NumericUpDownPriority.Location = new System.Drawing.Point(85, 9);
			this.NumericUpDownPriority.Name = "NumericUpDownPriority";
			this.NumericUpDownPriority.Size = new System.Drawing.Size(114, 19);
			this.NumericUpDownPriority.TabIndex = 4;
			this.NumericUpDownPriority.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// NumericUpDownGachaWeight
			// 
			this.NumericUpDownGachaWeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.NumericUpDownGachaWeight.Location = new System.Drawing.Point(85, 85);
			this.NumericUpDownGachaWeight.Maximum = new decimal(new int[] {
			10000,
			0,
			0,
			0});
			this.NumericUpDownGachaWeight.Name = "NumericUpDownGachaWeight";
			this.NumericUpDownGachaWeight.Size = new System.Drawing.Size(114, 19);
			this.NumericUpDownGachaWeight.TabIndex = 7;
			this.NumericUpDownGachaWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.NumericUpDownGachaWeight.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			// 
			// NumericUpDownComboValue
			// 
			this.NumericUpDownComboValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.NumericUpDownComboValue.Location = new System.Drawing.Point(85, 123);
			this.NumericUpDownComboValue.Maximum = new decimal(new int[] {
			10000,
			0,
			0,
			0});
			this.NumericUpDownComboValue.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.NumericUpDownComboValue.Name = "NumericUpDownComboValue";
			this.NumericUpDownComboValue.Size = new System.Drawing.Size(114, 19);
			this.NumericUpDownComboValue.TabIndex = 7;
			this.NumericUpDownComboValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.NumericUpDownComboValue.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.NumericUpDownComboValue.Visible = false;
			// 
			// LabelNumberFormula
			// 
			this.LabelNumberFormula.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.LabelNumberFormula.AutoSize = true;
			this.LabelNumberFormula.Location = new System.Drawing.Point(15, 159);
			this.LabelNumberFormula.Name = "LabelNumberFormula";
			this.LabelNumberFormula.Size = new System.Drawing.Size(64, 24);
			this.LabelNumberFormula.TabIndex = 9;
			this.LabelNumberFormula.Text = "Formula for %number%";
			this.LabelNumberFormula.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.LabelNumberFormula.Visible = false;
			// 
			// TextBoxNumberFormula
			// 
			this.TextBoxNumberFormula.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.TextBoxNumberFormula.Location = new System.Drawing.Point(85, 161);
			this.TextBoxNumberFormula.Name = "TextBoxNumberFormula";
			this.TextBoxNumberFormula.Size = new System.Drawing.Size(114, 19);
			this.TextBoxNumberFormula.TabIndex = 10;
			this.TextBoxNumberFormula.Visible = false;
			// 
			// ButtonTestFormula
			// 
			this.ButtonTestFormula.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.ButtonTestFormula.Location = new System.Drawing.Point(205, 159);
			this.ButtonTestFormula.Name = "ButtonTestFormula";
			this.ButtonTestFormula.Size = new System.Drawing.Size(172, 23);
			this.ButtonTestFormula.TabIndex = 11;
			this.ButtonTestFormula.Text = "Test formula";
			this.ButtonTestFormula.UseVisualStyleBackColor = true;
			this.ButtonTestFormula.Visible = false;
			this.ButtonTestFormula.Click += new System.EventHandler(this.ButtonTestFormula_Click);
			// 
			// EditBoxOrTagName
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(380, 190);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(396, 229);
			this.Name = "EditBoxOrTagName";
			this.Text = "edit name";
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.NumericUpDownPriority)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NumericUpDownGachaWeight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NumericUpDownComboValue)).EndInit();
			this.ResumeLayout(false);

		}

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Label LabelName;
		private System.Windows.Forms.TextBox TextBoxName;
		private System.Windows.Forms.Button ButtonSetName;
		private System.Windows.Forms.Label LabelPriority;
		private System.Windows.Forms.NumericUpDown NumericUpDownPriority;
		private System.Windows.Forms.Button ButtonMakeGacha;
		private System.Windows.Forms.Label LabelGachaWeight;
		private System.Windows.Forms.NumericUpDown NumericUpDownGachaWeight;
		private System.Windows.Forms.Label LabelComboValue;
		private System.Windows.Forms.NumericUpDown NumericUpDownComboValue;
		private System.Windows.Forms.Label LabelNumberFormula;
		private System.Windows.Forms.TextBox TextBoxNumberFormula;
		private System.Windows.Forms.Button ButtonTestFormula;
	}
}
