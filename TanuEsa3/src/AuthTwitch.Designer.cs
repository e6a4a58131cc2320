namespace TanuEsa3
{
    partial class AuthTwitch
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelAuth;
        private System.Windows.Forms.Label LabelDescription;
        private System.Windows.Forms.Label LabelClientID;
        private System.Windows.Forms.TextBox TextBoxClientID;
        private System.Windows.Forms.Button ButtonAutoAuth;
        private System.Windows.Forms.Button ButtonManualAuth;
        private System.Windows.Forms.Label LabelURL;
        private System.Windows.Forms.TextBox TextBoxURL;
        private System.Windows.Forms.Label LabelToken;
        private System.Windows.Forms.TextBox TextBoxToken;
        private System.Windows.Forms.Button ButtonSetToken;
        private System.Windows.Forms.Label LabelStatus;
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
            this.TableLayoutPanelAuth = new System.Windows.Forms.TableLayoutPanel();
            this.LabelDescription = new System.Windows.Forms.Label();
            this.LabelClientID = new System.Windows.Forms.Label();
            this.TextBoxClientID = new System.Windows.Forms.TextBox();
            this.ButtonAutoAuth = new System.Windows.Forms.Button();
            this.ButtonManualAuth = new System.Windows.Forms.Button();
            this.LabelURL = new System.Windows.Forms.Label();
            this.TextBoxURL = new System.Windows.Forms.TextBox();
            this.LabelToken = new System.Windows.Forms.Label();
            this.TextBoxToken = new System.Windows.Forms.TextBox();
            this.ButtonSetToken = new System.Windows.Forms.Button();
            this.LabelStatus = new System.Windows.Forms.Label();
            this.ButtonClose = new System.Windows.Forms.Button();
            this.TableLayoutPanelAuth.SuspendLayout();
            this.SuspendLayout();
            // 
            // TableLayoutPanelAuth
            // 
            this.TableLayoutPanelAuth.ColumnCount = 2;
            this.TableLayoutPanelAuth.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.TableLayoutPanelAuth.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanelAuth.Controls.Add(this.LabelDescription, 0, 0);
            this.TableLayoutPanelAuth.Controls.Add(this.LabelClientID, 0, 1);
            this.TableLayoutPanelAuth.Controls.Add(this.TextBoxClientID, 1, 1);
            this.TableLayoutPanelAuth.Controls.Add(this.ButtonAutoAuth, 0, 2);
            this.TableLayoutPanelAuth.Controls.Add(this.ButtonManualAuth, 1, 2);
            this.TableLayoutPanelAuth.Controls.Add(this.LabelURL, 0, 3);
            this.TableLayoutPanelAuth.Controls.Add(this.TextBoxURL, 1, 3);
            this.TableLayoutPanelAuth.Controls.Add(this.LabelToken, 0, 4);
            this.TableLayoutPanelAuth.Controls.Add(this.TextBoxToken, 1, 4);
            this.TableLayoutPanelAuth.Controls.Add(this.ButtonSetToken, 1, 5);
            this.TableLayoutPanelAuth.Controls.Add(this.LabelStatus, 0, 6);
            this.TableLayoutPanelAuth.Controls.Add(this.ButtonClose, 1, 7);
            this.TableLayoutPanelAuth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanelAuth.Location = new System.Drawing.Point(0, 0);
            this.TableLayoutPanelAuth.Name = "TableLayoutPanelAuth";
            this.TableLayoutPanelAuth.RowCount = 8;
            this.TableLayoutPanelAuth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.TableLayoutPanelAuth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TableLayoutPanelAuth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.TableLayoutPanelAuth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TableLayoutPanelAuth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TableLayoutPanelAuth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.TableLayoutPanelAuth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanelAuth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.TableLayoutPanelAuth.Size = new System.Drawing.Size(544, 301);
            this.TableLayoutPanelAuth.TabIndex = 0;
            // 
            // LabelDescription
            // 
            this.TableLayoutPanelAuth.SetColumnSpan(this.LabelDescription, 2);
            this.LabelDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelDescription.Location = new System.Drawing.Point(3, 0);
            this.LabelDescription.Name = "LabelDescription";
            this.LabelDescription.Size = new System.Drawing.Size(538, 40);
            this.LabelDescription.TabIndex = 0;
            this.LabelDescription.Text = "Description";
            this.LabelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelClientID
            // 
            this.LabelClientID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelClientID.Location = new System.Drawing.Point(3, 40);
            this.LabelClientID.Name = "LabelClientID";
            this.LabelClientID.Size = new System.Drawing.Size(164, 30);
            this.LabelClientID.TabIndex = 1;
            this.LabelClientID.Text = "Client ID";
            this.LabelClientID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TextBoxClientID
            // 
            this.TextBoxClientID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBoxClientID.Location = new System.Drawing.Point(173, 45);
            this.TextBoxClientID.Name = "TextBoxClientID";
            this.TextBoxClientID.Size = new System.Drawing.Size(368, 19);
            this.TextBoxClientID.TabIndex = 2;
            // 
            // ButtonAutoAuth
            // 
            this.ButtonAutoAuth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ButtonAutoAuth.Location = new System.Drawing.Point(3, 73);
            this.ButtonAutoAuth.Name = "ButtonAutoAuth";
            this.ButtonAutoAuth.Size = new System.Drawing.Size(164, 39);
            this.ButtonAutoAuth.TabIndex = 3;
            this.ButtonAutoAuth.Text = "Automatic Authentification";
            this.ButtonAutoAuth.UseVisualStyleBackColor = true;
            this.ButtonAutoAuth.Click += new System.EventHandler(this.ButtonAutoAuth_Click);
            // 
            // ButtonManualAuth
            // 
            this.ButtonManualAuth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ButtonManualAuth.Location = new System.Drawing.Point(173, 73);
            this.ButtonManualAuth.Name = "ButtonManualAuth";
            this.ButtonManualAuth.Size = new System.Drawing.Size(368, 39);
            this.ButtonManualAuth.TabIndex = 4;
            this.ButtonManualAuth.Text = "Manual Authentification";
            this.ButtonManualAuth.UseVisualStyleBackColor = true;
            this.ButtonManualAuth.Click += new System.EventHandler(this.ButtonManualAuth_Click);
            // 
            // LabelURL
            // 
            this.LabelURL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelURL.Location = new System.Drawing.Point(3, 115);
            this.LabelURL.Name = "LabelURL";
            this.LabelURL.Size = new System.Drawing.Size(164, 30);
            this.LabelURL.TabIndex = 5;
            this.LabelURL.Text = "URL";
            this.LabelURL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TextBoxURL
            // 
            this.TextBoxURL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBoxURL.Location = new System.Drawing.Point(173, 120);
            this.TextBoxURL.Name = "TextBoxURL";
            this.TextBoxURL.ReadOnly = true;
            this.TextBoxURL.Size = new System.Drawing.Size(368, 19);
            this.TextBoxURL.TabIndex = 6;
            // 
            // LabelToken
            // 
            this.LabelToken.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelToken.Location = new System.Drawing.Point(3, 145);
            this.LabelToken.Name = "LabelToken";
            this.LabelToken.Size = new System.Drawing.Size(164, 30);
            this.LabelToken.TabIndex = 7;
            this.LabelToken.Text = "Token";
            this.LabelToken.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TextBoxToken
            // 
            this.TextBoxToken.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBoxToken.Location = new System.Drawing.Point(173, 150);
            this.TextBoxToken.Name = "TextBoxToken";
            this.TextBoxToken.Size = new System.Drawing.Size(368, 19);
            this.TextBoxToken.TabIndex = 8;
            this.TextBoxToken.UseSystemPasswordChar = true;
            // 
            // ButtonSetToken
            // 
            this.ButtonSetToken.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ButtonSetToken.Location = new System.Drawing.Point(421, 180);
            this.ButtonSetToken.Name = "ButtonSetToken";
            this.ButtonSetToken.Size = new System.Drawing.Size(120, 25);
            this.ButtonSetToken.TabIndex = 9;
            this.ButtonSetToken.Text = "Set Token";
            this.ButtonSetToken.UseVisualStyleBackColor = true;
            this.ButtonSetToken.Click += new System.EventHandler(this.ButtonSetToken_Click);
            // 
            // LabelStatus
            // 
            this.TableLayoutPanelAuth.SetColumnSpan(this.LabelStatus, 2);
            this.LabelStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelStatus.Location = new System.Drawing.Point(3, 210);
            this.LabelStatus.Name = "LabelStatus";
            this.LabelStatus.Size = new System.Drawing.Size(538, 56);
            this.LabelStatus.TabIndex = 10;
            this.LabelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ButtonClose
            // 
            this.ButtonClose.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ButtonClose.Location = new System.Drawing.Point(421, 271);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.Size = new System.Drawing.Size(120, 25);
            this.ButtonClose.TabIndex = 11;
            this.ButtonClose.Text = "Close";
            this.ButtonClose.UseVisualStyleBackColor = true;
            this.ButtonClose.Click += new System.EventHandler(this.ButtonClose_Click);
            // 
            // AuthTwitch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 301);
            this.Controls.Add(this.TableLayoutPanelAuth);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AuthTwitch";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AuthTwitch";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AuthTwitch_FormClosed);
            this.TableLayoutPanelAuth.ResumeLayout(false);
            this.TableLayoutPanelAuth.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
