namespace TanuEsa3
{
    partial class EmoteList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelEmotes;
        private System.Windows.Forms.Label LabelStatus;
        private System.Windows.Forms.ListBox ListBoxEmotes;
        private System.Windows.Forms.Button ButtonOK;
        private System.Windows.Forms.Button ButtonCancel;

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
            this.TableLayoutPanelEmotes = new System.Windows.Forms.TableLayoutPanel();
            this.LabelStatus = new System.Windows.Forms.Label();
            this.ListBoxEmotes = new System.Windows.Forms.ListBox();
            this.ButtonOK = new System.Windows.Forms.Button();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.TableLayoutPanelEmotes.SuspendLayout();
            this.SuspendLayout();
            // 
            // TableLayoutPanelEmotes
            // 
            this.TableLayoutPanelEmotes.ColumnCount = 2;
            this.TableLayoutPanelEmotes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanelEmotes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanelEmotes.Controls.Add(this.LabelStatus, 0, 0);
            this.TableLayoutPanelEmotes.Controls.Add(this.ListBoxEmotes, 0, 1);
            this.TableLayoutPanelEmotes.Controls.Add(this.ButtonOK, 0, 2);
            this.TableLayoutPanelEmotes.Controls.Add(this.ButtonCancel, 1, 2);
            this.TableLayoutPanelEmotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanelEmotes.Location = new System.Drawing.Point(0, 0);
            this.TableLayoutPanelEmotes.Name = "TableLayoutPanelEmotes";
            this.TableLayoutPanelEmotes.RowCount = 3;
            this.TableLayoutPanelEmotes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.TableLayoutPanelEmotes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanelEmotes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TableLayoutPanelEmotes.Size = new System.Drawing.Size(300, 400);
            this.TableLayoutPanelEmotes.TabIndex = 0;
            // 
            // LabelStatus
            // 
            this.TableLayoutPanelEmotes.SetColumnSpan(this.LabelStatus, 2);
            this.LabelStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelStatus.Location = new System.Drawing.Point(3, 0);
            this.LabelStatus.Name = "LabelStatus";
            this.LabelStatus.Size = new System.Drawing.Size(294, 40);
            this.LabelStatus.TabIndex = 0;
            this.LabelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ListBoxEmotes
            // 
            this.TableLayoutPanelEmotes.SetColumnSpan(this.ListBoxEmotes, 2);
            this.ListBoxEmotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListBoxEmotes.FormattingEnabled = true;
            this.ListBoxEmotes.ItemHeight = 12;
            this.ListBoxEmotes.Location = new System.Drawing.Point(3, 43);
            this.ListBoxEmotes.Name = "ListBoxEmotes";
            this.ListBoxEmotes.Size = new System.Drawing.Size(294, 318);
            this.ListBoxEmotes.TabIndex = 1;
            this.ListBoxEmotes.DoubleClick += new System.EventHandler(this.ListBoxEmotes_DoubleClick);
            // 
            // ButtonOK
            // 
            this.ButtonOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ButtonOK.Location = new System.Drawing.Point(72, 369);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(75, 25);
            this.ButtonOK.TabIndex = 2;
            this.ButtonOK.Text = "OK";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ButtonCancel.Location = new System.Drawing.Point(153, 369);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(75, 25);
            this.ButtonCancel.TabIndex = 3;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // EmoteList
            // 
            this.AcceptButton = this.ButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new System.Drawing.Size(300, 400);
            this.Controls.Add(this.TableLayoutPanelEmotes);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EmoteList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "EmoteList";
            this.Load += new System.EventHandler(this.EmoteList_Load);
            this.TableLayoutPanelEmotes.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
