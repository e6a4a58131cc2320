namespace TanuEsa3
{
    partial class OBSQrCodeDetector
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelDetector;
        private System.Windows.Forms.Label LabelDescription;
        private System.Windows.Forms.Button ButtonCaptureScreen;
        private System.Windows.Forms.Button ButtonOpenFile;
        private System.Windows.Forms.Button ButtonPaste;
        private System.Windows.Forms.Label LabelResult;
        private System.Windows.Forms.Button ButtonCancel;
        private System.Windows.Forms.OpenFileDialog OpenFileDialogImage;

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
            this.TableLayoutPanelDetector = new System.Windows.Forms.TableLayoutPanel();
            this.LabelDescription = new System.Windows.Forms.Label();
            this.ButtonCaptureScreen = new System.Windows.Forms.Button();
            this.ButtonOpenFile = new System.Windows.Forms.Button();
            this.ButtonPaste = new System.Windows.Forms.Button();
            this.LabelResult = new System.Windows.Forms.Label();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.OpenFileDialogImage = new System.Windows.Forms.OpenFileDialog();
            this.TableLayoutPanelDetector.SuspendLayout();
            this.SuspendLayout();
            // 
            // TableLayoutPanelDetector
            // 
            this.TableLayoutPanelDetector.ColumnCount = 3;
            this.TableLayoutPanelDetector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.3F));
            this.TableLayoutPanelDetector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.3F));
            this.TableLayoutPanelDetector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.3F));
            this.TableLayoutPanelDetector.Controls.Add(this.LabelDescription, 0, 0);
            this.TableLayoutPanelDetector.Controls.Add(this.ButtonCaptureScreen, 0, 1);
            this.TableLayoutPanelDetector.Controls.Add(this.ButtonOpenFile, 1, 1);
            this.TableLayoutPanelDetector.Controls.Add(this.ButtonPaste, 2, 1);
            this.TableLayoutPanelDetector.Controls.Add(this.LabelResult, 0, 2);
            this.TableLayoutPanelDetector.Controls.Add(this.ButtonCancel, 2, 3);
            this.TableLayoutPanelDetector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanelDetector.Location = new System.Drawing.Point(0, 0);
            this.TableLayoutPanelDetector.Name = "TableLayoutPanelDetector";
            this.TableLayoutPanelDetector.RowCount = 4;
            this.TableLayoutPanelDetector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.TableLayoutPanelDetector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.TableLayoutPanelDetector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanelDetector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TableLayoutPanelDetector.Size = new System.Drawing.Size(454, 171);
            this.TableLayoutPanelDetector.TabIndex = 0;
            // 
            // LabelDescription
            // 
            this.TableLayoutPanelDetector.SetColumnSpan(this.LabelDescription, 3);
            this.LabelDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelDescription.Location = new System.Drawing.Point(3, 0);
            this.LabelDescription.Name = "LabelDescription";
            this.LabelDescription.Size = new System.Drawing.Size(448, 44);
            this.LabelDescription.TabIndex = 0;
            this.LabelDescription.Text = "Description";
            this.LabelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ButtonCaptureScreen
            // 
            this.ButtonCaptureScreen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ButtonCaptureScreen.Location = new System.Drawing.Point(3, 47);
            this.ButtonCaptureScreen.Name = "ButtonCaptureScreen";
            this.ButtonCaptureScreen.Size = new System.Drawing.Size(145, 38);
            this.ButtonCaptureScreen.TabIndex = 1;
            this.ButtonCaptureScreen.Text = "Screen";
            this.ButtonCaptureScreen.UseVisualStyleBackColor = true;
            this.ButtonCaptureScreen.Click += new System.EventHandler(this.ButtonCaptureScreen_Click);
            // 
            // ButtonOpenFile
            // 
            this.ButtonOpenFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ButtonOpenFile.Location = new System.Drawing.Point(154, 47);
            this.ButtonOpenFile.Name = "ButtonOpenFile";
            this.ButtonOpenFile.Size = new System.Drawing.Size(145, 38);
            this.ButtonOpenFile.TabIndex = 2;
            this.ButtonOpenFile.Text = "File";
            this.ButtonOpenFile.UseVisualStyleBackColor = true;
            this.ButtonOpenFile.Click += new System.EventHandler(this.ButtonOpenFile_Click);
            // 
            // ButtonPaste
            // 
            this.ButtonPaste.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ButtonPaste.Location = new System.Drawing.Point(305, 47);
            this.ButtonPaste.Name = "ButtonPaste";
            this.ButtonPaste.Size = new System.Drawing.Size(146, 38);
            this.ButtonPaste.TabIndex = 3;
            this.ButtonPaste.Text = "Clipboard";
            this.ButtonPaste.UseVisualStyleBackColor = true;
            this.ButtonPaste.Click += new System.EventHandler(this.ButtonPaste_Click);
            // 
            // LabelResult
            // 
            this.TableLayoutPanelDetector.SetColumnSpan(this.LabelResult, 3);
            this.LabelResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelResult.Location = new System.Drawing.Point(3, 88);
            this.LabelResult.Name = "LabelResult";
            this.LabelResult.Size = new System.Drawing.Size(448, 47);
            this.LabelResult.TabIndex = 4;
            this.LabelResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ButtonCancel.Location = new System.Drawing.Point(376, 140);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(75, 25);
            this.ButtonCancel.TabIndex = 5;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // OpenFileDialogImage
            // 
            this.OpenFileDialogImage.Filter = "Image|*.png;*.jpg;*.jpeg;*.bmp;*.gif|All|*.*";
            // 
            // OBSQrCodeDetector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new System.Drawing.Size(454, 171);
            this.Controls.Add(this.TableLayoutPanelDetector);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OBSQrCodeDetector";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "OBSQrCodeDetector";
            this.TableLayoutPanelDetector.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
