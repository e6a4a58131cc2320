namespace TanuEsa3.EZSettings
{
    partial class EZMainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label LabelNotAvailable;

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
            this.LabelNotAvailable = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // LabelNotAvailable
            // 
            this.LabelNotAvailable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelNotAvailable.Location = new System.Drawing.Point(0, 0);
            this.LabelNotAvailable.Name = "LabelNotAvailable";
            this.LabelNotAvailable.Size = new System.Drawing.Size(340, 150);
            this.LabelNotAvailable.TabIndex = 0;
            this.LabelNotAvailable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EZMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 150);
            this.Controls.Add(this.LabelNotAvailable);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EZMainForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "EZMainForm";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
