namespace TanuEsa3
{
    partial class QRCodeMaker
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelQRCode;
        private System.Windows.Forms.PictureBox PictureBoxQRCode;
        private System.Windows.Forms.TextBox TextBoxQRText;
        private System.Windows.Forms.Button ButtonClose;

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
            this.TableLayoutPanelQRCode = new System.Windows.Forms.TableLayoutPanel();
            this.PictureBoxQRCode = new System.Windows.Forms.PictureBox();
            this.TextBoxQRText = new System.Windows.Forms.TextBox();
            this.ButtonClose = new System.Windows.Forms.Button();
            this.TableLayoutPanelQRCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxQRCode)).BeginInit();
            this.SuspendLayout();
            // 
            // TableLayoutPanelQRCode
            // 
            this.TableLayoutPanelQRCode.ColumnCount = 1;
            this.TableLayoutPanelQRCode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanelQRCode.Controls.Add(this.PictureBoxQRCode, 0, 0);
            this.TableLayoutPanelQRCode.Controls.Add(this.TextBoxQRText, 0, 1);
            this.TableLayoutPanelQRCode.Controls.Add(this.ButtonClose, 0, 2);
            this.TableLayoutPanelQRCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanelQRCode.Location = new System.Drawing.Point(0, 0);
            this.TableLayoutPanelQRCode.Name = "TableLayoutPanelQRCode";
            this.TableLayoutPanelQRCode.RowCount = 3;
            this.TableLayoutPanelQRCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanelQRCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TableLayoutPanelQRCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TableLayoutPanelQRCode.Size = new System.Drawing.Size(404, 464);
            this.TableLayoutPanelQRCode.TabIndex = 0;
            // 
            // PictureBoxQRCode
            // 
            this.PictureBoxQRCode.BackColor = System.Drawing.Color.White;
            this.PictureBoxQRCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBoxQRCode.Location = new System.Drawing.Point(3, 3);
            this.PictureBoxQRCode.Name = "PictureBoxQRCode";
            this.PictureBoxQRCode.Size = new System.Drawing.Size(398, 394);
            this.PictureBoxQRCode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBoxQRCode.TabIndex = 0;
            this.PictureBoxQRCode.TabStop = false;
            // 
            // TextBoxQRText
            // 
            this.TextBoxQRText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBoxQRText.Location = new System.Drawing.Point(3, 404);
            this.TextBoxQRText.Name = "TextBoxQRText";
            this.TextBoxQRText.ReadOnly = true;
            this.TextBoxQRText.Size = new System.Drawing.Size(398, 19);
            this.TextBoxQRText.TabIndex = 1;
            // 
            // ButtonClose
            // 
            this.ButtonClose.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ButtonClose.Location = new System.Drawing.Point(164, 433);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.Size = new System.Drawing.Size(75, 25);
            this.ButtonClose.TabIndex = 2;
            this.ButtonClose.Text = "Close";
            this.ButtonClose.UseVisualStyleBackColor = true;
            this.ButtonClose.Click += new System.EventHandler(this.ButtonClose_Click);
            // 
            // QRCodeMaker
            // 
            this.AcceptButton = this.ButtonClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 464);
            this.Controls.Add(this.TableLayoutPanelQRCode);
            this.MinimizeBox = false;
            this.Name = "QRCodeMaker";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "QRCodeMaker";
            this.TableLayoutPanelQRCode.ResumeLayout(false);
            this.TableLayoutPanelQRCode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxQRCode)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
