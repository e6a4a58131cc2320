using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TE3BaseLibraries;

namespace TanuEsa3.EZSettings.UControlls.Part {
	partial class SingleFile {
		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージド リソースを破棄する場合は true を、破棄しない場合は false を指定します。</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (this.components != null)) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナーで生成されたコード

		/// <summary>
		/// デザイナー サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディターで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			this.tableLayoutPanel1 = new TableLayoutPanel();
			this.TextBoxFileName = new TextBox();
			this.ButtonSelectFile = new Button();
			this.CheckBoxRandomPos = new CheckBox();
			this.LabelDurationDescription = new Label();
			this.tableLayoutPanel2 = new TableLayoutPanel();
			this.LabelPosition = new Label();
			this.ComboBoxPosition = new ComboBox();
			this.tableLayoutPanel3 = new TableLayoutPanel();
			this.LabelDuration = new Label();
			this.NumericUpDownDuration = new NumericUpDown();
			this.LabelSeconds = new Label();
			this.tableLayoutPanel4 = new TableLayoutPanel();
			this.NumericUpDownVolume = new NumericUpDown();
			this.LabelSize = new Label();
			this.LabelVolume = new Label();
			this.NumericUpDownSize = new NumericUpDown();
			this.tableLayoutPanel1.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			((ISupportInitialize)(this.NumericUpDownDuration)).BeginInit();
			this.tableLayoutPanel4.SuspendLayout();
			((ISupportInitialize)(this.NumericUpDownVolume)).BeginInit();
			((ISupportInitialize)(this.NumericUpDownSize)).BeginInit();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 146F));
			this.tableLayoutPanel1.Controls.Add(this.TextBoxFileName, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.ButtonSelectFile, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.CheckBoxRandomPos, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.LabelDurationDescription, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 0, 3);
			this.tableLayoutPanel1.Dock = DockStyle.Fill;
			this.tableLayoutPanel1.Location = new Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 4;
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
			this.tableLayoutPanel1.Size = new Size(546, 182);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// TextBoxFileName
			// 
			this.TextBoxFileName.Anchor = ((AnchorStyles.Left | AnchorStyles.Right));
			this.TextBoxFileName.Location = new Point(3, 13);
			this.TextBoxFileName.Name = "TextBoxFileName";
			this.TextBoxFileName.ReadOnly = true;
			this.TextBoxFileName.Size = new Size(394, 19);
			this.TextBoxFileName.TabIndex = 0;
			// 
			// ButtonSelectFile
			// 
			this.ButtonSelectFile.Anchor = AnchorStyles.None;
			this.ButtonSelectFile.AutoSize = true;
			this.ButtonSelectFile.Location = new Point(435, 11);
			this.ButtonSelectFile.Name = "ButtonSelectFile";
			this.ButtonSelectFile.Size = new Size(76, 23);
			this.ButtonSelectFile.TabIndex = 1;
			this.ButtonSelectFile.Text = "Choose File";
			this.ButtonSelectFile.UseVisualStyleBackColor = true;
			this.ButtonSelectFile.Click += new EventHandler(this.ButtonSelectFile_Click);
			// 
			// CheckBoxRandomPos
			// 
			this.CheckBoxRandomPos.Anchor = ((AnchorStyles.Left | AnchorStyles.Right));
			this.CheckBoxRandomPos.AutoSize = true;
			this.CheckBoxRandomPos.Location = new Point(403, 59);
			this.CheckBoxRandomPos.Name = "CheckBoxRandomPos";
			this.CheckBoxRandomPos.Size = new Size(140, 16);
			this.CheckBoxRandomPos.TabIndex = 2;
			this.CheckBoxRandomPos.Text = "Random";
			this.CheckBoxRandomPos.UseVisualStyleBackColor = true;
			this.CheckBoxRandomPos.CheckedChanged += new EventHandler(this.CheckBoxRandomPos_CheckedChanged);
			// 
			// LabelDurationDescription
			// 
			this.LabelDurationDescription.AutoSize = true;
			this.LabelDurationDescription.Dock = DockStyle.Fill;
			this.LabelDurationDescription.Location = new Point(403, 90);
			this.LabelDurationDescription.Name = "LabelDurationDescription";
			this.LabelDurationDescription.Size = new Size(140, 45);
			this.LabelDurationDescription.TabIndex = 3;
			this.LabelDurationDescription.Text = "Duration of movie / sound will be automatically calculated.";
			this.LabelDurationDescription.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 2;
			this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70F));
			this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel2.Controls.Add(this.LabelPosition, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.ComboBoxPosition, 1, 0);
			this.tableLayoutPanel2.Dock = DockStyle.Fill;
			this.tableLayoutPanel2.Location = new Point(3, 48);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel2.Size = new Size(394, 39);
			this.tableLayoutPanel2.TabIndex = 3;
			// 
			// LabelPosition
			// 
			this.LabelPosition.AutoSize = true;
			this.LabelPosition.Dock = DockStyle.Fill;
			this.LabelPosition.Location = new Point(3, 0);
			this.LabelPosition.Name = "LabelPosition";
			this.LabelPosition.Size = new Size(64, 39);
			this.LabelPosition.TabIndex = 0;
			this.LabelPosition.Text = "Position";
			this.LabelPosition.TextAlign = ContentAlignment.MiddleRight;
			// 
			// ComboBoxPosition
			// 
			this.ComboBoxPosition.Anchor = ((AnchorStyles.Left | AnchorStyles.Right));
			this.ComboBoxPosition.DropDownStyle = ComboBoxStyle.DropDownList;
			this.ComboBoxPosition.FormattingEnabled = true;
			this.ComboBoxPosition.Location = new Point(73, 9);
			this.ComboBoxPosition.Name = "ComboBoxPosition";
			this.ComboBoxPosition.Size = new Size(318, 20);
			this.ComboBoxPosition.TabIndex = 1;
			this.ComboBoxPosition.SelectedIndexChanged += new EventHandler(this.ComboBoxPosition_SelectedIndexChanged);
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.ColumnCount = 4;
			this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70F));
			this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70F));
			this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 34F));
			this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel3.Controls.Add(this.LabelDuration, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.NumericUpDownDuration, 1, 0);
			this.tableLayoutPanel3.Controls.Add(this.LabelSeconds, 2, 0);
			this.tableLayoutPanel3.Dock = DockStyle.Fill;
			this.tableLayoutPanel3.Location = new Point(3, 93);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 1;
			this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel3.Size = new Size(394, 39);
			this.tableLayoutPanel3.TabIndex = 4;
			// 
			// LabelDuration
			// 
			this.LabelDuration.AutoSize = true;
			this.LabelDuration.Dock = DockStyle.Fill;
			this.LabelDuration.Location = new Point(3, 0);
			this.LabelDuration.Name = "LabelDuration";
			this.LabelDuration.Size = new Size(64, 39);
			this.LabelDuration.TabIndex = 0;
			this.LabelDuration.Text = "Duration";
			this.LabelDuration.TextAlign = ContentAlignment.MiddleRight;
			// 
			// NumericUpDownDuration
			// 
			this.NumericUpDownDuration.Anchor = ((AnchorStyles.Left | AnchorStyles.Right));
			this.NumericUpDownDuration.Location = new Point(73, 10);
			this.NumericUpDownDuration.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
			this.NumericUpDownDuration.Name = "NumericUpDownDuration";
			this.NumericUpDownDuration.Size = new Size(64, 19);
			this.NumericUpDownDuration.TabIndex = 1;
			this.NumericUpDownDuration.TextAlign = HorizontalAlignment.Right;
			this.NumericUpDownDuration.Value = new decimal(new int[] { 5, 0, 0, 0 });
			this.NumericUpDownDuration.ValueChanged += new EventHandler(this.NumericUpDownDuration_ValueChanged);
			// 
			// LabelSeconds
			// 
			this.LabelSeconds.AutoSize = true;
			this.LabelSeconds.Dock = DockStyle.Fill;
			this.LabelSeconds.Location = new Point(143, 0);
			this.LabelSeconds.Name = "LabelSeconds";
			this.LabelSeconds.Size = new Size(28, 39);
			this.LabelSeconds.TabIndex = 2;
			this.LabelSeconds.Text = "sec";
			this.LabelSeconds.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// tableLayoutPanel4
			// 
			this.tableLayoutPanel4.ColumnCount = 4;
			this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70F));
			this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70F));
			this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			this.tableLayoutPanel4.Controls.Add(this.NumericUpDownVolume, 3, 0);
			this.tableLayoutPanel4.Controls.Add(this.LabelSize, 0, 0);
			this.tableLayoutPanel4.Controls.Add(this.LabelVolume, 2, 0);
			this.tableLayoutPanel4.Controls.Add(this.NumericUpDownSize, 1, 0);
			this.tableLayoutPanel4.Dock = DockStyle.Fill;
			this.tableLayoutPanel4.Location = new Point(3, 138);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			this.tableLayoutPanel4.RowCount = 1;
			this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel4.Size = new Size(394, 41);
			this.tableLayoutPanel4.TabIndex = 5;
			// 
			// NumericUpDownVolume
			// 
			this.NumericUpDownVolume.Anchor = ((AnchorStyles.Left | AnchorStyles.Right));
			this.NumericUpDownVolume.Location = new Point(270, 11);
			this.NumericUpDownVolume.Name = "NumericUpDownVolume";
			this.NumericUpDownVolume.Size = new Size(121, 19);
			this.NumericUpDownVolume.TabIndex = 3;
			this.NumericUpDownVolume.TextAlign = HorizontalAlignment.Right;
			this.NumericUpDownVolume.Value = new decimal(new int[] { 100, 0, 0, 0 });
			this.NumericUpDownVolume.ValueChanged += new EventHandler(this.NumericUpDownVolume_ValueChanged);
			// 
			// LabelSize
			// 
			this.LabelSize.AutoSize = true;
			this.LabelSize.Dock = DockStyle.Fill;
			this.LabelSize.Location = new Point(3, 0);
			this.LabelSize.Name = "LabelSize";
			this.LabelSize.Size = new Size(64, 41);
			this.LabelSize.TabIndex = 0;
			this.LabelSize.Text = "Size";
			this.LabelSize.TextAlign = ContentAlignment.MiddleRight;
			// 
			// LabelVolume
			// 
			this.LabelVolume.AutoSize = true;
			this.LabelVolume.Dock = DockStyle.Fill;
			this.LabelVolume.Location = new Point(200, 0);
			this.LabelVolume.Name = "LabelVolume";
			this.LabelVolume.Size = new Size(64, 41);
			this.LabelVolume.TabIndex = 1;
			this.LabelVolume.Text = "Volume";
			this.LabelVolume.TextAlign = ContentAlignment.MiddleRight;
			// 
			// NumericUpDownSize
			// 
			this.NumericUpDownSize.Anchor = ((AnchorStyles.Left | AnchorStyles.Right));
			this.NumericUpDownSize.Location = new Point(73, 11);
			this.NumericUpDownSize.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.NumericUpDownSize.Name = "NumericUpDownSize";
			this.NumericUpDownSize.Size = new Size(121, 19);
			this.NumericUpDownSize.TabIndex = 2;
			this.NumericUpDownSize.TextAlign = HorizontalAlignment.Right;
			this.NumericUpDownSize.Value = new decimal(new int[] { 100, 0, 0, 0 });
			this.NumericUpDownSize.ValueChanged += new EventHandler(this.NumericUpDownSize_ValueChanged);
			// 
			// SingleFile
			// 
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "SingleFile";
			this.Size = new Size(546, 182);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			((ISupportInitialize)(this.NumericUpDownDuration)).EndInit();
			this.tableLayoutPanel4.ResumeLayout(false);
			this.tableLayoutPanel4.PerformLayout();
			((ISupportInitialize)(this.NumericUpDownVolume)).EndInit();
			((ISupportInitialize)(this.NumericUpDownSize)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private TableLayoutPanel tableLayoutPanel1;
		private TextBox TextBoxFileName;
		private Button ButtonSelectFile;
		private CheckBox CheckBoxRandomPos;
		private TableLayoutPanel tableLayoutPanel2;
		private Label LabelPosition;
		private ComboBox ComboBoxPosition;
		private TableLayoutPanel tableLayoutPanel3;
		private Label LabelDuration;
		/// <summary>
		/// Range 0 to 3600 seconds, default 5.
		/// </summary>
		private NumericUpDown NumericUpDownDuration;
		private Label LabelSeconds;
		private Label LabelDurationDescription;
		private TableLayoutPanel tableLayoutPanel4;
		/// <summary>
		/// No Maximum is set, so the NumericUpDown default of 100 caps volume.
		/// </summary>
		private NumericUpDown NumericUpDownVolume;
		private Label LabelSize;
		private Label LabelVolume;
		/// <summary>
		/// Range 0 to 10000 percent, default 100.
		/// </summary>
		private NumericUpDown NumericUpDownSize;
	}
}
