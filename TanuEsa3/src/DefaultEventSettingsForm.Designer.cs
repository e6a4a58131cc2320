namespace TanuEsa3
{
    partial class DefaultEventSettingsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelDefault;
        private System.Windows.Forms.Label LabelVolume;
        private System.Windows.Forms.NumericUpDown NumericUpDownVolume;
        private System.Windows.Forms.Label LabelDelay;
        private System.Windows.Forms.NumericUpDown NumericUpDownDelay;
        private System.Windows.Forms.Label LabelPosition;
        private System.Windows.Forms.ComboBox ComboBoxPosition;
        private System.Windows.Forms.Label LabelDuration;
        private System.Windows.Forms.NumericUpDown NumericUpDownDuration;
        private System.Windows.Forms.Button ButtonSave;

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
            this.TableLayoutPanelDefault = new System.Windows.Forms.TableLayoutPanel();
            this.LabelVolume = new System.Windows.Forms.Label();
            this.NumericUpDownVolume = new System.Windows.Forms.NumericUpDown();
            this.LabelDelay = new System.Windows.Forms.Label();
            this.NumericUpDownDelay = new System.Windows.Forms.NumericUpDown();
            this.LabelPosition = new System.Windows.Forms.Label();
            this.ComboBoxPosition = new System.Windows.Forms.ComboBox();
            this.LabelDuration = new System.Windows.Forms.Label();
            this.NumericUpDownDuration = new System.Windows.Forms.NumericUpDown();
            this.ButtonSave = new System.Windows.Forms.Button();
            this.TableLayoutPanelDefault.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownDuration)).BeginInit();
            this.SuspendLayout();
            // 
            // TableLayoutPanelDefault
            // 
            this.TableLayoutPanelDefault.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanelDefault.ColumnCount = 2;
            this.TableLayoutPanelDefault.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TableLayoutPanelDefault.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanelDefault.RowCount = 5;
            this.TableLayoutPanelDefault.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TableLayoutPanelDefault.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TableLayoutPanelDefault.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TableLayoutPanelDefault.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TableLayoutPanelDefault.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TableLayoutPanelDefault.Controls.Add(this.LabelVolume, 0, 0);
            this.TableLayoutPanelDefault.Controls.Add(this.NumericUpDownVolume, 1, 0);
            this.TableLayoutPanelDefault.Controls.Add(this.LabelDelay, 0, 1);
            this.TableLayoutPanelDefault.Controls.Add(this.NumericUpDownDelay, 1, 1);
            this.TableLayoutPanelDefault.Controls.Add(this.LabelPosition, 0, 2);
            this.TableLayoutPanelDefault.Controls.Add(this.ComboBoxPosition, 1, 2);
            this.TableLayoutPanelDefault.Controls.Add(this.LabelDuration, 0, 3);
            this.TableLayoutPanelDefault.Controls.Add(this.NumericUpDownDuration, 1, 3);
            this.TableLayoutPanelDefault.Controls.Add(this.ButtonSave, 1, 4);
            this.TableLayoutPanelDefault.Name = "TableLayoutPanelDefault";
            // 
            // LabelVolume
            // 
            this.LabelVolume.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelVolume.AutoSize = true;
            this.LabelVolume.Text = "Volume";
            this.LabelVolume.Name = "LabelVolume";
            // 
            // NumericUpDownVolume
            // 
            this.NumericUpDownVolume.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.NumericUpDownVolume.Name = "NumericUpDownVolume";
            // 
            // LabelDelay
            // 
            this.LabelDelay.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelDelay.AutoSize = true;
            this.LabelDelay.Text = "Delay";
            this.LabelDelay.Name = "LabelDelay";
            // 
            // NumericUpDownDelay
            // 
            this.NumericUpDownDelay.Maximum = new decimal(new int[] { 3600000, 0, 0, 0 });
            this.NumericUpDownDelay.Name = "NumericUpDownDelay";
            // 
            // LabelPosition
            // 
            this.LabelPosition.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelPosition.AutoSize = true;
            this.LabelPosition.Text = "Position";
            this.LabelPosition.Name = "LabelPosition";
            // 
            // ComboBoxPosition
            // 
            this.ComboBoxPosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ComboBoxPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxPosition.Name = "ComboBoxPosition";
            // 
            // LabelDuration
            // 
            this.LabelDuration.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelDuration.AutoSize = true;
            this.LabelDuration.Text = "Duration";
            this.LabelDuration.Name = "LabelDuration";
            // 
            // NumericUpDownDuration
            // 
            this.NumericUpDownDuration.Maximum = new decimal(new int[] { 3600000, 0, 0, 0 });
            this.NumericUpDownDuration.Name = "NumericUpDownDuration";
            // 
            // ButtonSave
            // 
            this.ButtonSave.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ButtonSave.AutoSize = true;
            this.ButtonSave.Text = "Save";
            this.ButtonSave.Name = "ButtonSave";
            this.ButtonSave.Click += new System.EventHandler(this.ButtonSave_Click);
            // 
            // DefaultEventSettingsForm
            // 
            this.AcceptButton = this.ButtonSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 170);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.Text = "DefaultEventSettingsForm";
            this.Controls.Add(this.TableLayoutPanelDefault);
            this.Name = "DefaultEventSettingsForm";
            this.TableLayoutPanelDefault.ResumeLayout(false);
            this.TableLayoutPanelDefault.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownDuration)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
