namespace TanuEsa3
{
    partial class TestOperationsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelTest;
        private System.Windows.Forms.ComboBox ComboBoxTriggerType;
        private System.Windows.Forms.ListBox ListBoxTriggers;
        private System.Windows.Forms.Button ButtonSend;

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
            this.TableLayoutPanelTest = new System.Windows.Forms.TableLayoutPanel();
            this.ComboBoxTriggerType = new System.Windows.Forms.ComboBox();
            this.ListBoxTriggers = new System.Windows.Forms.ListBox();
            this.ButtonSend = new System.Windows.Forms.Button();
            this.TableLayoutPanelTest.SuspendLayout();
            this.SuspendLayout();
            // 
            // TableLayoutPanelTest
            // 
            this.TableLayoutPanelTest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanelTest.ColumnCount = 1;
            this.TableLayoutPanelTest.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanelTest.RowCount = 3;
            this.TableLayoutPanelTest.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TableLayoutPanelTest.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanelTest.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TableLayoutPanelTest.Controls.Add(this.ComboBoxTriggerType, 0, 0);
            this.TableLayoutPanelTest.Controls.Add(this.ListBoxTriggers, 0, 1);
            this.TableLayoutPanelTest.Controls.Add(this.ButtonSend, 0, 2);
            this.TableLayoutPanelTest.Name = "TableLayoutPanelTest";
            // 
            // ComboBoxTriggerType
            // 
            this.ComboBoxTriggerType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ComboBoxTriggerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxTriggerType.Name = "ComboBoxTriggerType";
            this.ComboBoxTriggerType.SelectedIndexChanged += new System.EventHandler(this.ComboBoxTriggerType_SelectedIndexChanged);
            // 
            // ListBoxTriggers
            // 
            this.ListBoxTriggers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListBoxTriggers.IntegralHeight = false;
            this.ListBoxTriggers.Name = "ListBoxTriggers";
            // 
            // ButtonSend
            // 
            this.ButtonSend.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ButtonSend.AutoSize = true;
            this.ButtonSend.Text = "Send";
            this.ButtonSend.Name = "ButtonSend";
            this.ButtonSend.Click += new System.EventHandler(this.ButtonSend_Click);
            // 
            // TestOperationsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 320);
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.Text = "TestOperationsForm";
            this.Controls.Add(this.TableLayoutPanelTest);
            this.Name = "TestOperationsForm";
            this.TableLayoutPanelTest.ResumeLayout(false);
            this.TableLayoutPanelTest.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
