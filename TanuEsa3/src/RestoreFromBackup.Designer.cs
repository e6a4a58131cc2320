namespace TanuEsa3
{
    partial class RestoreFromBackup
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelRestore;
        private System.Windows.Forms.ListBox ListBoxBackups;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutPanelButtons;
        private System.Windows.Forms.Button ButtonRestore;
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
            this.TableLayoutPanelRestore = new System.Windows.Forms.TableLayoutPanel();
            this.ListBoxBackups = new System.Windows.Forms.ListBox();
            this.FlowLayoutPanelButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.ButtonRestore = new System.Windows.Forms.Button();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.TableLayoutPanelRestore.SuspendLayout();
            this.FlowLayoutPanelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // TableLayoutPanelRestore
            // 
            this.TableLayoutPanelRestore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanelRestore.ColumnCount = 1;
            this.TableLayoutPanelRestore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanelRestore.RowCount = 2;
            this.TableLayoutPanelRestore.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanelRestore.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TableLayoutPanelRestore.Controls.Add(this.ListBoxBackups, 0, 0);
            this.TableLayoutPanelRestore.Controls.Add(this.FlowLayoutPanelButtons, 0, 1);
            this.TableLayoutPanelRestore.Name = "TableLayoutPanelRestore";
            // 
            // ListBoxBackups
            // 
            this.ListBoxBackups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListBoxBackups.IntegralHeight = false;
            this.ListBoxBackups.Name = "ListBoxBackups";
            // 
            // FlowLayoutPanelButtons
            // 
            this.FlowLayoutPanelButtons.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.FlowLayoutPanelButtons.AutoSize = true;
            this.FlowLayoutPanelButtons.Controls.Add(this.ButtonRestore);
            this.FlowLayoutPanelButtons.Controls.Add(this.ButtonCancel);
            this.FlowLayoutPanelButtons.Name = "FlowLayoutPanelButtons";
            // 
            // ButtonRestore
            // 
            this.ButtonRestore.AutoSize = true;
            this.ButtonRestore.Text = "Restore";
            this.ButtonRestore.Name = "ButtonRestore";
            this.ButtonRestore.Click += new System.EventHandler(this.ButtonRestore_Click);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.AutoSize = true;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // RestoreFromBackup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new System.Drawing.Size(360, 320);
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.Text = "RestoreFromBackup";
            this.Controls.Add(this.TableLayoutPanelRestore);
            this.Name = "RestoreFromBackup";
            this.TableLayoutPanelRestore.ResumeLayout(false);
            this.TableLayoutPanelRestore.PerformLayout();
            this.FlowLayoutPanelButtons.ResumeLayout(false);
            this.FlowLayoutPanelButtons.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
