namespace TanuEsa3
{
    partial class TE3Tutorial
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TE3Tutorial));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ButtonPrev = new System.Windows.Forms.Button();
            this.ButtonCloseTutorial = new System.Windows.Forms.Button();
            this.ButtonNext = new System.Windows.Forms.Button();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.ListBoxTutorial = new System.Windows.Forms.ListBox();
            this.PictureBoxTutorial = new System.Windows.Forms.PictureBox();
            this.GroupBoxTitle = new System.Windows.Forms.GroupBox();
            this.LabelDescription = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxTutorial)).BeginInit();
            this.GroupBoxTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.GroupBoxTitle, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 75.73696F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24.26304F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(764, 482);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.Controls.Add(this.ButtonPrev, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.ButtonCloseTutorial, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.ButtonNext, 3, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 444);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(758, 35);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // ButtonPrev
            // 
            this.ButtonPrev.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ButtonPrev.Location = new System.Drawing.Point(154, 3);
            this.ButtonPrev.Name = "ButtonPrev";
            this.ButtonPrev.Size = new System.Drawing.Size(145, 29);
            this.ButtonPrev.TabIndex = 0;
            this.ButtonPrev.Text = "Previous";
            this.ButtonPrev.UseVisualStyleBackColor = true;
            this.ButtonPrev.Click += new System.EventHandler(this.ButtonPrev_Click);
            // 
            // ButtonCloseTutorial
            // 
            this.ButtonCloseTutorial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ButtonCloseTutorial.Enabled = false;
            this.ButtonCloseTutorial.Location = new System.Drawing.Point(305, 3);
            this.ButtonCloseTutorial.Name = "ButtonCloseTutorial";
            this.ButtonCloseTutorial.Size = new System.Drawing.Size(145, 29);
            this.ButtonCloseTutorial.TabIndex = 1;
            this.ButtonCloseTutorial.Text = "Close";
            this.ButtonCloseTutorial.UseVisualStyleBackColor = true;
            this.ButtonCloseTutorial.Click += new System.EventHandler(this.ButtonCloseTutorial_Click);
            // 
            // ButtonNext
            // 
            this.ButtonNext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ButtonNext.Location = new System.Drawing.Point(456, 3);
            this.ButtonNext.Name = "ButtonNext";
            this.ButtonNext.Size = new System.Drawing.Size(145, 29);
            this.ButtonNext.TabIndex = 2;
            this.ButtonNext.Text = "Next";
            this.ButtonNext.UseVisualStyleBackColor = true;
            this.ButtonNext.Click += new System.EventHandler(this.ButtonNext_Click);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.35484F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80.64516F));
            this.tableLayoutPanel3.Controls.Add(this.ListBoxTutorial, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.PictureBoxTutorial, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(758, 328);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // ListBoxTutorial
            // 
            this.ListBoxTutorial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListBoxTutorial.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ListBoxTutorial.Enabled = false;
            this.ListBoxTutorial.FormattingEnabled = true;
            this.ListBoxTutorial.HorizontalScrollbar = true;
            this.ListBoxTutorial.Location = new System.Drawing.Point(3, 3);
            this.ListBoxTutorial.Name = "ListBoxTutorial";
            this.ListBoxTutorial.ScrollAlwaysVisible = true;
            this.ListBoxTutorial.Size = new System.Drawing.Size(140, 322);
            this.ListBoxTutorial.TabIndex = 0;
            this.ListBoxTutorial.UseTabStops = false;
            this.ListBoxTutorial.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ListBoxTutorial_DrawItem);
            this.ListBoxTutorial.SelectedIndexChanged += new System.EventHandler(this.ListBoxTutorial_SelectedIndexChanged);
            // 
            // PictureBoxTutorial
            // 
            this.PictureBoxTutorial.BackColor = System.Drawing.Color.White;
            this.PictureBoxTutorial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBoxTutorial.Location = new System.Drawing.Point(149, 3);
            this.PictureBoxTutorial.Name = "PictureBoxTutorial";
            this.PictureBoxTutorial.Size = new System.Drawing.Size(606, 322);
            this.PictureBoxTutorial.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBoxTutorial.TabIndex = 1;
            this.PictureBoxTutorial.TabStop = false;
            // 
            // GroupBoxTitle
            // 
            this.GroupBoxTitle.AutoSize = true;
            this.GroupBoxTitle.Controls.Add(this.LabelDescription);
            this.GroupBoxTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupBoxTitle.Location = new System.Drawing.Point(3, 337);
            this.GroupBoxTitle.Name = "GroupBoxTitle";
            this.GroupBoxTitle.Size = new System.Drawing.Size(758, 101);
            this.GroupBoxTitle.TabIndex = 2;
            this.GroupBoxTitle.TabStop = false;
            this.GroupBoxTitle.Text = "groupBox1";
            // 
            // LabelDescription
            // 
            this.LabelDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelDescription.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDescription.Location = new System.Drawing.Point(3, 15);
            this.LabelDescription.Name = "LabelDescription";
            this.LabelDescription.Size = new System.Drawing.Size(752, 83);
            this.LabelDescription.TabIndex = 3;
            this.LabelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TE3Tutorial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(764, 482);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TE3Tutorial";
            this.Text = "TE3Tutorial";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxTutorial)).EndInit();
            this.GroupBoxTitle.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Button ButtonPrev;
        private System.Windows.Forms.Button ButtonCloseTutorial;
        private System.Windows.Forms.Button ButtonNext;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.ListBox ListBoxTutorial;
        private System.Windows.Forms.PictureBox PictureBoxTutorial;
        private System.Windows.Forms.GroupBox GroupBoxTitle;
        private System.Windows.Forms.Label LabelDescription;
    }
}
