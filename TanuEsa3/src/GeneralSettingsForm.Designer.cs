namespace TanuEsa3
{
    partial class GeneralSettingsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl TabControlGeneralSettings;
        private System.Windows.Forms.TabPage TabPageTE3;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelTE3Parent;
        private System.Windows.Forms.Button ButtonTE3Save;
        private System.Windows.Forms.TabPage TabPageOBS;
        private System.Windows.Forms.TabPage TabPageSLOBS;
        private System.Windows.Forms.TabPage TabPageVTS;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button ButtonOBSSave;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label LabelUseOBSWS5;
        private System.Windows.Forms.Label LabelOBSWSPort;
        private System.Windows.Forms.Label LabelOBSWS5PWD;
        private System.Windows.Forms.CheckBox CheckBoxUSEOBSWS5;
        private System.Windows.Forms.NumericUpDown NumericUpDownOBSWS5Port;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TextBox TextBoxOBSWS5PWD;
        private System.Windows.Forms.Button ButtonOBSWS5PWDLook;
        private System.Windows.Forms.Button ButtonOBSWSDetectQRCode;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Button ButtonSLOBSSave;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label LabelSLOBS;
        private System.Windows.Forms.CheckBox CheckBoxSLOBS;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.Button ButtonVTSSave;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.Label LabelVTS;
        private System.Windows.Forms.Label LabelVTSPort;
        private System.Windows.Forms.CheckBox CheckBoxVTS;
        private System.Windows.Forms.NumericUpDown NumericUpDownVTSPort;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelTE3Main;
        private System.Windows.Forms.CheckBox CheckBoxChatLogTopIsNew;
        private System.Windows.Forms.Label LabelChatLogTopIsNew;
        private System.Windows.Forms.CheckBox CheckBoxTE3ExitConfirm;
        private System.Windows.Forms.Label LabelTE3SubAccount;
        private System.Windows.Forms.Label LabelTE3WSPort;
        private System.Windows.Forms.Label LabelTE3AuthServerPort;
        private System.Windows.Forms.Label LabelTE3ConfirmExit;
        private System.Windows.Forms.CheckBox CheckBoxTE3TwitchSubAccount;
        private System.Windows.Forms.NumericUpDown NumericUpDownTE3WSPort;
        private System.Windows.Forms.ComboBox ComboBoxTE3AuthServerPort;
        private System.Windows.Forms.Label LabelNoSystemLog;
        private System.Windows.Forms.CheckBox CheckBoxNoSystemLog;
        private System.Windows.Forms.Label LabelSelectLanguage;
        private System.Windows.Forms.ComboBox ComboBoxSelectLanguage;
        private System.Windows.Forms.Label LabelHideFilePath;
        private System.Windows.Forms.CheckBox CheckBoxHideFilePath;
        private System.Windows.Forms.TabPage TabPagePreset;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.Button ButtonPresetSave;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.Label LabelPresetImageSize;
        private System.Windows.Forms.NumericUpDown NumericUpDownPresetImageSize;
        private System.Windows.Forms.Label LabelPresetImageCount;
        private System.Windows.Forms.NumericUpDown NumericUpDownPresetImageCount;
        private System.Windows.Forms.Label LabelPresetDescription;
        private System.Windows.Forms.TabPage TabPageSaveActivities;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.Button ButtonSaveActivitiesSave;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.TextBox TextBoxSaveActivitiesSuffix;
        private System.Windows.Forms.Label labelSaveActivitiesSuffix;
        private System.Windows.Forms.Label labelSaveActivitiesPrefix;
        private System.Windows.Forms.TextBox TextBoxSaveActivitiesPrefix;
        private System.Windows.Forms.Label labelSaveActivitiesExclusionUsers;
        private System.Windows.Forms.TextBox textBoxSaveActibitiesExclusionList;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeneralSettingsForm));
            this.TabControlGeneralSettings = new System.Windows.Forms.TabControl();
            this.TabPageTE3 = new System.Windows.Forms.TabPage();
            this.TableLayoutPanelTE3Parent = new System.Windows.Forms.TableLayoutPanel();
            this.ButtonTE3Save = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.TableLayoutPanelTE3Main = new System.Windows.Forms.TableLayoutPanel();
            this.CheckBoxChatLogTopIsNew = new System.Windows.Forms.CheckBox();
            this.LabelChatLogTopIsNew = new System.Windows.Forms.Label();
            this.CheckBoxTE3ExitConfirm = new System.Windows.Forms.CheckBox();
            this.LabelTE3SubAccount = new System.Windows.Forms.Label();
            this.LabelTE3WSPort = new System.Windows.Forms.Label();
            this.LabelTE3AuthServerPort = new System.Windows.Forms.Label();
            this.LabelTE3ConfirmExit = new System.Windows.Forms.Label();
            this.CheckBoxTE3TwitchSubAccount = new System.Windows.Forms.CheckBox();
            this.NumericUpDownTE3WSPort = new System.Windows.Forms.NumericUpDown();
            this.ComboBoxTE3AuthServerPort = new System.Windows.Forms.ComboBox();
            this.LabelNoSystemLog = new System.Windows.Forms.Label();
            this.CheckBoxNoSystemLog = new System.Windows.Forms.CheckBox();
            this.LabelSelectLanguage = new System.Windows.Forms.Label();
            this.ComboBoxSelectLanguage = new System.Windows.Forms.ComboBox();
            this.LabelHideFilePath = new System.Windows.Forms.Label();
            this.CheckBoxHideFilePath = new System.Windows.Forms.CheckBox();
            this.TabPageOBS = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ButtonOBSSave = new System.Windows.Forms.Button();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.LabelUseOBSWS5 = new System.Windows.Forms.Label();
            this.LabelOBSWSPort = new System.Windows.Forms.Label();
            this.LabelOBSWS5PWD = new System.Windows.Forms.Label();
            this.CheckBoxUSEOBSWS5 = new System.Windows.Forms.CheckBox();
            this.NumericUpDownOBSWS5Port = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.TextBoxOBSWS5PWD = new System.Windows.Forms.TextBox();
            this.ButtonOBSWS5PWDLook = new System.Windows.Forms.Button();
            this.ButtonOBSWSDetectQRCode = new System.Windows.Forms.Button();
            this.TabPageSLOBS = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.ButtonSLOBSSave = new System.Windows.Forms.Button();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.LabelSLOBS = new System.Windows.Forms.Label();
            this.CheckBoxSLOBS = new System.Windows.Forms.CheckBox();
            this.TabPageVTS = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.ButtonVTSSave = new System.Windows.Forms.Button();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.LabelVTS = new System.Windows.Forms.Label();
            this.LabelVTSPort = new System.Windows.Forms.Label();
            this.CheckBoxVTS = new System.Windows.Forms.CheckBox();
            this.NumericUpDownVTSPort = new System.Windows.Forms.NumericUpDown();
            this.TabPagePreset = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.ButtonPresetSave = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.LabelPresetImageSize = new System.Windows.Forms.Label();
            this.NumericUpDownPresetImageSize = new System.Windows.Forms.NumericUpDown();
            this.LabelPresetImageCount = new System.Windows.Forms.Label();
            this.NumericUpDownPresetImageCount = new System.Windows.Forms.NumericUpDown();
            this.LabelPresetDescription = new System.Windows.Forms.Label();
            this.TabPageSaveActivities = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.ButtonSaveActivitiesSave = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.TextBoxSaveActivitiesSuffix = new System.Windows.Forms.TextBox();
            this.labelSaveActivitiesSuffix = new System.Windows.Forms.Label();
            this.labelSaveActivitiesPrefix = new System.Windows.Forms.Label();
            this.TextBoxSaveActivitiesPrefix = new System.Windows.Forms.TextBox();
            this.labelSaveActivitiesExclusionUsers = new System.Windows.Forms.Label();
            this.textBoxSaveActibitiesExclusionList = new System.Windows.Forms.TextBox();
            this.TabControlGeneralSettings.SuspendLayout();
            this.TabPageTE3.SuspendLayout();
            this.TableLayoutPanelTE3Parent.SuspendLayout();
            this.panel1.SuspendLayout();
            this.TableLayoutPanelTE3Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownTE3WSPort)).BeginInit();
            this.TabPageOBS.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownOBSWS5Port)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.TabPageSLOBS.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.TabPageVTS.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownVTSPort)).BeginInit();
            this.TabPagePreset.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownPresetImageSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownPresetImageCount)).BeginInit();
            this.TabPageSaveActivities.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabControlGeneralSettings
            // 
            this.TabControlGeneralSettings.Controls.Add(this.TabPageTE3);
            this.TabControlGeneralSettings.Controls.Add(this.TabPageOBS);
            this.TabControlGeneralSettings.Controls.Add(this.TabPageSLOBS);
            this.TabControlGeneralSettings.Controls.Add(this.TabPageVTS);
            this.TabControlGeneralSettings.Controls.Add(this.TabPagePreset);
            this.TabControlGeneralSettings.Controls.Add(this.TabPageSaveActivities);
            this.TabControlGeneralSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControlGeneralSettings.Location = new System.Drawing.Point(0, 0);
            this.TabControlGeneralSettings.Name = "TabControlGeneralSettings";
            this.TabControlGeneralSettings.SelectedIndex = 0;
            this.TabControlGeneralSettings.Size = new System.Drawing.Size(448, 460);
            this.TabControlGeneralSettings.TabIndex = 0;
            // 
            // TabPageTE3
            // 
            this.TabPageTE3.AutoScroll = true;
            this.TabPageTE3.Controls.Add(this.TableLayoutPanelTE3Parent);
            this.TabPageTE3.Location = new System.Drawing.Point(4, 22);
            this.TabPageTE3.Name = "TabPageTE3";
            this.TabPageTE3.Padding = new System.Windows.Forms.Padding(3);
            this.TabPageTE3.Size = new System.Drawing.Size(440, 434);
            this.TabPageTE3.TabIndex = 0;
            this.TabPageTE3.Text = "TanuEsa3";
            this.TabPageTE3.UseVisualStyleBackColor = true;
            // 
            // TableLayoutPanelTE3Parent
            // 
            this.TableLayoutPanelTE3Parent.AutoScroll = true;
            this.TableLayoutPanelTE3Parent.ColumnCount = 1;
            this.TableLayoutPanelTE3Parent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanelTE3Parent.Controls.Add(this.ButtonTE3Save, 0, 1);
            this.TableLayoutPanelTE3Parent.Controls.Add(this.panel1, 0, 0);
            this.TableLayoutPanelTE3Parent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanelTE3Parent.Location = new System.Drawing.Point(3, 3);
            this.TableLayoutPanelTE3Parent.Name = "TableLayoutPanelTE3Parent";
            this.TableLayoutPanelTE3Parent.RowCount = 2;
            this.TableLayoutPanelTE3Parent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanelTE3Parent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.TableLayoutPanelTE3Parent.Size = new System.Drawing.Size(434, 428);
            this.TableLayoutPanelTE3Parent.TabIndex = 0;
            // 
            // ButtonTE3Save
            // 
            this.ButtonTE3Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.ButtonTE3Save.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ButtonTE3Save.Location = new System.Drawing.Point(179, 391);
            this.ButtonTE3Save.Name = "ButtonTE3Save";
            this.ButtonTE3Save.Size = new System.Drawing.Size(75, 34);
            this.ButtonTE3Save.TabIndex = 0;
            this.ButtonTE3Save.Text = "Save";
            this.ButtonTE3Save.UseVisualStyleBackColor = true;
            this.ButtonTE3Save.Click += new System.EventHandler(this.ButtonTE3Save_Click);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.TableLayoutPanelTE3Main);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(428, 382);
            this.panel1.TabIndex = 1;
            // 
            // TableLayoutPanelTE3Main
            // 
            this.TableLayoutPanelTE3Main.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TableLayoutPanelTE3Main.AutoScroll = true;
            this.TableLayoutPanelTE3Main.AutoSize = true;
            this.TableLayoutPanelTE3Main.ColumnCount = 2;
            this.TableLayoutPanelTE3Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.28037F));
            this.TableLayoutPanelTE3Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 64.71963F));
            this.TableLayoutPanelTE3Main.Controls.Add(this.CheckBoxChatLogTopIsNew, 1, 4);
            this.TableLayoutPanelTE3Main.Controls.Add(this.LabelChatLogTopIsNew, 0, 4);
            this.TableLayoutPanelTE3Main.Controls.Add(this.CheckBoxTE3ExitConfirm, 1, 3);
            this.TableLayoutPanelTE3Main.Controls.Add(this.LabelTE3SubAccount, 0, 0);
            this.TableLayoutPanelTE3Main.Controls.Add(this.LabelTE3WSPort, 0, 1);
            this.TableLayoutPanelTE3Main.Controls.Add(this.LabelTE3AuthServerPort, 0, 2);
            this.TableLayoutPanelTE3Main.Controls.Add(this.LabelTE3ConfirmExit, 0, 3);
            this.TableLayoutPanelTE3Main.Controls.Add(this.CheckBoxTE3TwitchSubAccount, 1, 0);
            this.TableLayoutPanelTE3Main.Controls.Add(this.NumericUpDownTE3WSPort, 1, 1);
            this.TableLayoutPanelTE3Main.Controls.Add(this.ComboBoxTE3AuthServerPort, 1, 2);
            this.TableLayoutPanelTE3Main.Controls.Add(this.LabelNoSystemLog, 0, 5);
            this.TableLayoutPanelTE3Main.Controls.Add(this.CheckBoxNoSystemLog, 1, 5);
            this.TableLayoutPanelTE3Main.Controls.Add(this.LabelSelectLanguage, 0, 6);
            this.TableLayoutPanelTE3Main.Controls.Add(this.ComboBoxSelectLanguage, 1, 6);
            this.TableLayoutPanelTE3Main.Controls.Add(this.LabelHideFilePath, 0, 7);
            this.TableLayoutPanelTE3Main.Controls.Add(this.CheckBoxHideFilePath, 1, 7);
            this.TableLayoutPanelTE3Main.Location = new System.Drawing.Point(0, 0);
            this.TableLayoutPanelTE3Main.Name = "TableLayoutPanelTE3Main";
            this.TableLayoutPanelTE3Main.RowCount = 9;
            this.TableLayoutPanelTE3Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.TableLayoutPanelTE3Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.TableLayoutPanelTE3Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.TableLayoutPanelTE3Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.TableLayoutPanelTE3Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.TableLayoutPanelTE3Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.TableLayoutPanelTE3Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.TableLayoutPanelTE3Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.TableLayoutPanelTE3Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanelTE3Main.Size = new System.Drawing.Size(428, 382);
            this.TableLayoutPanelTE3Main.TabIndex = 2;
            // 
            // CheckBoxChatLogTopIsNew
            // 
            this.CheckBoxChatLogTopIsNew.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CheckBoxChatLogTopIsNew.AutoSize = true;
            this.CheckBoxChatLogTopIsNew.Location = new System.Drawing.Point(153, 172);
            this.CheckBoxChatLogTopIsNew.Name = "CheckBoxChatLogTopIsNew";
            this.CheckBoxChatLogTopIsNew.Size = new System.Drawing.Size(57, 16);
            this.CheckBoxChatLogTopIsNew.TabIndex = 9;
            this.CheckBoxChatLogTopIsNew.Text = "enable";
            this.CheckBoxChatLogTopIsNew.UseVisualStyleBackColor = true;
            // 
            // LabelChatLogTopIsNew
            // 
            this.LabelChatLogTopIsNew.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelChatLogTopIsNew.AutoSize = true;
            this.LabelChatLogTopIsNew.Location = new System.Drawing.Point(63, 174);
            this.LabelChatLogTopIsNew.Name = "LabelChatLogTopIsNew";
            this.LabelChatLogTopIsNew.Size = new System.Drawing.Size(84, 12);
            this.LabelChatLogTopIsNew.TabIndex = 8;
            this.LabelChatLogTopIsNew.Text = "Invert Chat Log";
            this.LabelChatLogTopIsNew.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CheckBoxTE3ExitConfirm
            // 
            this.CheckBoxTE3ExitConfirm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CheckBoxTE3ExitConfirm.AutoSize = true;
            this.CheckBoxTE3ExitConfirm.Location = new System.Drawing.Point(153, 132);
            this.CheckBoxTE3ExitConfirm.Name = "CheckBoxTE3ExitConfirm";
            this.CheckBoxTE3ExitConfirm.Size = new System.Drawing.Size(62, 16);
            this.CheckBoxTE3ExitConfirm.TabIndex = 7;
            this.CheckBoxTE3ExitConfirm.Text = "confirm";
            this.CheckBoxTE3ExitConfirm.UseVisualStyleBackColor = true;
            // 
            // LabelTE3SubAccount
            // 
            this.LabelTE3SubAccount.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelTE3SubAccount.AutoSize = true;
            this.LabelTE3SubAccount.Location = new System.Drawing.Point(73, 8);
            this.LabelTE3SubAccount.Name = "LabelTE3SubAccount";
            this.LabelTE3SubAccount.Size = new System.Drawing.Size(74, 24);
            this.LabelTE3SubAccount.TabIndex = 0;
            this.LabelTE3SubAccount.Text = "Use Twitch\r\n Sub Account";
            this.LabelTE3SubAccount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LabelTE3WSPort
            // 
            this.LabelTE3WSPort.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelTE3WSPort.AutoSize = true;
            this.LabelTE3WSPort.Location = new System.Drawing.Point(61, 48);
            this.LabelTE3WSPort.Name = "LabelTE3WSPort";
            this.LabelTE3WSPort.Size = new System.Drawing.Size(86, 24);
            this.LabelTE3WSPort.TabIndex = 1;
            this.LabelTE3WSPort.Text = "TanuEsa3 \r\nWebSocket Port";
            this.LabelTE3WSPort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LabelTE3AuthServerPort
            // 
            this.LabelTE3AuthServerPort.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelTE3AuthServerPort.AutoSize = true;
            this.LabelTE3AuthServerPort.Location = new System.Drawing.Point(76, 88);
            this.LabelTE3AuthServerPort.Name = "LabelTE3AuthServerPort";
            this.LabelTE3AuthServerPort.Size = new System.Drawing.Size(71, 24);
            this.LabelTE3AuthServerPort.TabIndex = 2;
            this.LabelTE3AuthServerPort.Text = "Twitch Auth \r\nServer Port";
            this.LabelTE3AuthServerPort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LabelTE3ConfirmExit
            // 
            this.LabelTE3ConfirmExit.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelTE3ConfirmExit.AutoSize = true;
            this.LabelTE3ConfirmExit.Location = new System.Drawing.Point(48, 134);
            this.LabelTE3ConfirmExit.Name = "LabelTE3ConfirmExit";
            this.LabelTE3ConfirmExit.Size = new System.Drawing.Size(99, 12);
            this.LabelTE3ConfirmExit.TabIndex = 3;
            this.LabelTE3ConfirmExit.Text = "Confirm when Exit";
            this.LabelTE3ConfirmExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CheckBoxTE3TwitchSubAccount
            // 
            this.CheckBoxTE3TwitchSubAccount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CheckBoxTE3TwitchSubAccount.AutoSize = true;
            this.CheckBoxTE3TwitchSubAccount.Location = new System.Drawing.Point(153, 12);
            this.CheckBoxTE3TwitchSubAccount.Name = "CheckBoxTE3TwitchSubAccount";
            this.CheckBoxTE3TwitchSubAccount.Size = new System.Drawing.Size(57, 16);
            this.CheckBoxTE3TwitchSubAccount.TabIndex = 4;
            this.CheckBoxTE3TwitchSubAccount.Text = "enable";
            this.CheckBoxTE3TwitchSubAccount.UseVisualStyleBackColor = true;
            // 
            // NumericUpDownTE3WSPort
            // 
            this.NumericUpDownTE3WSPort.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.NumericUpDownTE3WSPort.Location = new System.Drawing.Point(153, 50);
            this.NumericUpDownTE3WSPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.NumericUpDownTE3WSPort.Minimum = new decimal(new int[] {
            49152,
            0,
            0,
            0});
            this.NumericUpDownTE3WSPort.Name = "NumericUpDownTE3WSPort";
            this.NumericUpDownTE3WSPort.Size = new System.Drawing.Size(120, 19);
            this.NumericUpDownTE3WSPort.TabIndex = 5;
            this.NumericUpDownTE3WSPort.Value = new decimal(new int[] {
            56543,
            0,
            0,
            0});
            // 
            // ComboBoxTE3AuthServerPort
            // 
            this.ComboBoxTE3AuthServerPort.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBoxTE3AuthServerPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxTE3AuthServerPort.FormattingEnabled = true;
            this.ComboBoxTE3AuthServerPort.Items.AddRange(new object[] {
            "50222",
            "50225",
            "50228",
            "50231"});
            this.ComboBoxTE3AuthServerPort.Location = new System.Drawing.Point(153, 90);
            this.ComboBoxTE3AuthServerPort.Name = "ComboBoxTE3AuthServerPort";
            this.ComboBoxTE3AuthServerPort.Size = new System.Drawing.Size(121, 20);
            this.ComboBoxTE3AuthServerPort.TabIndex = 6;
            // 
            // LabelNoSystemLog
            // 
            this.LabelNoSystemLog.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelNoSystemLog.AutoSize = true;
            this.LabelNoSystemLog.Location = new System.Drawing.Point(12, 208);
            this.LabelNoSystemLog.Name = "LabelNoSystemLog";
            this.LabelNoSystemLog.Size = new System.Drawing.Size(135, 24);
            this.LabelNoSystemLog.TabIndex = 10;
            this.LabelNoSystemLog.Text = "No Output System Log to File";
            this.LabelNoSystemLog.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CheckBoxNoSystemLog
            // 
            this.CheckBoxNoSystemLog.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CheckBoxNoSystemLog.AutoSize = true;
            this.CheckBoxNoSystemLog.Location = new System.Drawing.Point(153, 212);
            this.CheckBoxNoSystemLog.Name = "CheckBoxNoSystemLog";
            this.CheckBoxNoSystemLog.Size = new System.Drawing.Size(57, 16);
            this.CheckBoxNoSystemLog.TabIndex = 11;
            this.CheckBoxNoSystemLog.Text = "enable";
            this.CheckBoxNoSystemLog.UseVisualStyleBackColor = true;
            // 
            // LabelSelectLanguage
            // 
            this.LabelSelectLanguage.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelSelectLanguage.AutoSize = true;
            this.LabelSelectLanguage.Location = new System.Drawing.Point(94, 254);
            this.LabelSelectLanguage.Name = "LabelSelectLanguage";
            this.LabelSelectLanguage.Size = new System.Drawing.Size(53, 12);
            this.LabelSelectLanguage.TabIndex = 12;
            this.LabelSelectLanguage.Text = "Language";
            this.LabelSelectLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ComboBoxSelectLanguage
            // 
            this.ComboBoxSelectLanguage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBoxSelectLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxSelectLanguage.FormattingEnabled = true;
            this.ComboBoxSelectLanguage.Location = new System.Drawing.Point(153, 250);
            this.ComboBoxSelectLanguage.Name = "ComboBoxSelectLanguage";
            this.ComboBoxSelectLanguage.Size = new System.Drawing.Size(121, 20);
            this.ComboBoxSelectLanguage.TabIndex = 13;
            // 
            // LabelHideFilePath
            // 
            this.LabelHideFilePath.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelHideFilePath.AutoSize = true;
            this.LabelHideFilePath.Location = new System.Drawing.Point(33, 288);
            this.LabelHideFilePath.Name = "LabelHideFilePath";
            this.LabelHideFilePath.Size = new System.Drawing.Size(114, 24);
            this.LabelHideFilePath.TabIndex = 14;
            this.LabelHideFilePath.Text = "Hide File Path on the Operation Editor";
            this.LabelHideFilePath.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CheckBoxHideFilePath
            // 
            this.CheckBoxHideFilePath.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CheckBoxHideFilePath.AutoSize = true;
            this.CheckBoxHideFilePath.Location = new System.Drawing.Point(153, 292);
            this.CheckBoxHideFilePath.Name = "CheckBoxHideFilePath";
            this.CheckBoxHideFilePath.Size = new System.Drawing.Size(57, 16);
            this.CheckBoxHideFilePath.TabIndex = 15;
            this.CheckBoxHideFilePath.Text = "enable";
            this.CheckBoxHideFilePath.UseVisualStyleBackColor = true;
            // 
            // TabPageOBS
            // 
            this.TabPageOBS.Controls.Add(this.tableLayoutPanel1);
            this.TabPageOBS.Location = new System.Drawing.Point(4, 22);
            this.TabPageOBS.Name = "TabPageOBS";
            this.TabPageOBS.Padding = new System.Windows.Forms.Padding(3);
            this.TabPageOBS.Size = new System.Drawing.Size(440, 434);
            this.TabPageOBS.TabIndex = 1;
            this.TabPageOBS.Text = "OBS";
            this.TabPageOBS.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ButtonOBSSave, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(434, 428);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // ButtonOBSSave
            // 
            this.ButtonOBSSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.ButtonOBSSave.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ButtonOBSSave.Location = new System.Drawing.Point(179, 391);
            this.ButtonOBSSave.Name = "ButtonOBSSave";
            this.ButtonOBSSave.Size = new System.Drawing.Size(75, 34);
            this.ButtonOBSSave.TabIndex = 0;
            this.ButtonOBSSave.Text = "Save";
            this.ButtonOBSSave.UseVisualStyleBackColor = true;
            this.ButtonOBSSave.Click += new System.EventHandler(this.ButtonTE3Save_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoScroll = true;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.28037F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 64.71963F));
            this.tableLayoutPanel2.Controls.Add(this.LabelUseOBSWS5, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.LabelOBSWSPort, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.LabelOBSWS5PWD, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.CheckBoxUSEOBSWS5, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.NumericUpDownOBSWS5Port, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 1, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 6;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(428, 382);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // LabelUseOBSWS5
            // 
            this.LabelUseOBSWS5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelUseOBSWS5.AutoSize = true;
            this.LabelUseOBSWS5.Location = new System.Drawing.Point(25, 13);
            this.LabelUseOBSWS5.Name = "LabelUseOBSWS5";
            this.LabelUseOBSWS5.Size = new System.Drawing.Size(122, 24);
            this.LabelUseOBSWS5.TabIndex = 0;
            this.LabelUseOBSWS5.Text = "Use OBS WebSocket 5 Connection";
            this.LabelUseOBSWS5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LabelOBSWSPort
            // 
            this.LabelOBSWSPort.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelOBSWSPort.AutoSize = true;
            this.LabelOBSWSPort.Location = new System.Drawing.Point(68, 69);
            this.LabelOBSWSPort.Name = "LabelOBSWSPort";
            this.LabelOBSWSPort.Size = new System.Drawing.Size(79, 12);
            this.LabelOBSWSPort.TabIndex = 1;
            this.LabelOBSWSPort.Text = "OBS WS5 Port";
            this.LabelOBSWSPort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LabelOBSWS5PWD
            // 
            this.LabelOBSWS5PWD.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelOBSWS5PWD.AutoSize = true;
            this.LabelOBSWS5PWD.Location = new System.Drawing.Point(89, 113);
            this.LabelOBSWS5PWD.Name = "LabelOBSWS5PWD";
            this.LabelOBSWS5PWD.Size = new System.Drawing.Size(58, 24);
            this.LabelOBSWS5PWD.TabIndex = 2;
            this.LabelOBSWS5PWD.Text = "OBS WS5 \r\nPassword";
            this.LabelOBSWS5PWD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CheckBoxUSEOBSWS5
            // 
            this.CheckBoxUSEOBSWS5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CheckBoxUSEOBSWS5.AutoSize = true;
            this.CheckBoxUSEOBSWS5.Location = new System.Drawing.Point(153, 17);
            this.CheckBoxUSEOBSWS5.Name = "CheckBoxUSEOBSWS5";
            this.CheckBoxUSEOBSWS5.Size = new System.Drawing.Size(57, 16);
            this.CheckBoxUSEOBSWS5.TabIndex = 4;
            this.CheckBoxUSEOBSWS5.Text = "enable";
            this.CheckBoxUSEOBSWS5.UseVisualStyleBackColor = true;
            // 
            // NumericUpDownOBSWS5Port
            // 
            this.NumericUpDownOBSWS5Port.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.NumericUpDownOBSWS5Port.Location = new System.Drawing.Point(153, 65);
            this.NumericUpDownOBSWS5Port.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.NumericUpDownOBSWS5Port.Minimum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.NumericUpDownOBSWS5Port.Name = "NumericUpDownOBSWS5Port";
            this.NumericUpDownOBSWS5Port.Size = new System.Drawing.Size(120, 19);
            this.NumericUpDownOBSWS5Port.TabIndex = 5;
            this.NumericUpDownOBSWS5Port.Value = new decimal(new int[] {
            4455,
            0,
            0,
            0});
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 134F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.TextBoxOBSWS5PWD, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.ButtonOBSWS5PWDLook, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.ButtonOBSWSDetectQRCode, 2, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(153, 103);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(272, 44);
            this.tableLayoutPanel3.TabIndex = 6;
            // 
            // TextBoxOBSWS5PWD
            // 
            this.TextBoxOBSWS5PWD.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TextBoxOBSWS5PWD.Location = new System.Drawing.Point(3, 12);
            this.TextBoxOBSWS5PWD.Name = "TextBoxOBSWS5PWD";
            this.TextBoxOBSWS5PWD.Size = new System.Drawing.Size(117, 19);
            this.TextBoxOBSWS5PWD.TabIndex = 0;
            this.TextBoxOBSWS5PWD.UseSystemPasswordChar = true;
            // 
            // ButtonOBSWS5PWDLook
            // 
            this.ButtonOBSWS5PWDLook.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ButtonOBSWS5PWDLook.Location = new System.Drawing.Point(142, 10);
            this.ButtonOBSWS5PWDLook.Name = "ButtonOBSWS5PWDLook";
            this.ButtonOBSWS5PWDLook.Size = new System.Drawing.Size(24, 23);
            this.ButtonOBSWS5PWDLook.TabIndex = 1;
            this.ButtonOBSWS5PWDLook.Text = "👀";
            this.ButtonOBSWS5PWDLook.UseVisualStyleBackColor = true;
            this.ButtonOBSWS5PWDLook.MouseEnter += new System.EventHandler(this.ButtonOBSWS5PWDLook_MouseEnter);
            this.ButtonOBSWS5PWDLook.MouseLeave += new System.EventHandler(this.ButtonOBSWS5PWDLook_MouseLeave);
            // 
            // ButtonOBSWSDetectQRCode
            // 
            this.ButtonOBSWSDetectQRCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ButtonOBSWSDetectQRCode.Location = new System.Drawing.Point(177, 3);
            this.ButtonOBSWSDetectQRCode.Name = "ButtonOBSWSDetectQRCode";
            this.ButtonOBSWSDetectQRCode.Size = new System.Drawing.Size(92, 38);
            this.ButtonOBSWSDetectQRCode.TabIndex = 2;
            this.ButtonOBSWSDetectQRCode.Text = "Detect settings from QR Code";
            this.ButtonOBSWSDetectQRCode.UseVisualStyleBackColor = true;
            this.ButtonOBSWSDetectQRCode.Click += new System.EventHandler(this.ButtonOBSWSDetectQRCode_Click);
            // 
            // TabPageSLOBS
            // 
            this.TabPageSLOBS.Controls.Add(this.tableLayoutPanel4);
            this.TabPageSLOBS.Location = new System.Drawing.Point(4, 22);
            this.TabPageSLOBS.Name = "TabPageSLOBS";
            this.TabPageSLOBS.Size = new System.Drawing.Size(440, 434);
            this.TabPageSLOBS.TabIndex = 2;
            this.TabPageSLOBS.Text = "StreamLabs Desktop";
            this.TabPageSLOBS.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoScroll = true;
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.ButtonSLOBSSave, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel5, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(440, 434);
            this.tableLayoutPanel4.TabIndex = 2;
            // 
            // ButtonSLOBSSave
            // 
            this.ButtonSLOBSSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.ButtonSLOBSSave.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ButtonSLOBSSave.Location = new System.Drawing.Point(182, 397);
            this.ButtonSLOBSSave.Name = "ButtonSLOBSSave";
            this.ButtonSLOBSSave.Size = new System.Drawing.Size(75, 34);
            this.ButtonSLOBSSave.TabIndex = 0;
            this.ButtonSLOBSSave.Text = "Save";
            this.ButtonSLOBSSave.UseVisualStyleBackColor = true;
            this.ButtonSLOBSSave.Click += new System.EventHandler(this.ButtonTE3Save_Click);
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.AutoScroll = true;
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.28037F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 64.71963F));
            this.tableLayoutPanel5.Controls.Add(this.LabelSLOBS, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.CheckBoxSLOBS, 1, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 6;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(434, 388);
            this.tableLayoutPanel5.TabIndex = 1;
            // 
            // LabelSLOBS
            // 
            this.LabelSLOBS.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelSLOBS.AutoSize = true;
            this.LabelSLOBS.Location = new System.Drawing.Point(42, 13);
            this.LabelSLOBS.Name = "LabelSLOBS";
            this.LabelSLOBS.Size = new System.Drawing.Size(108, 24);
            this.LabelSLOBS.TabIndex = 0;
            this.LabelSLOBS.Text = "Use Stream Labs \r\nDesktop Connection";
            this.LabelSLOBS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CheckBoxSLOBS
            // 
            this.CheckBoxSLOBS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CheckBoxSLOBS.AutoSize = true;
            this.CheckBoxSLOBS.Location = new System.Drawing.Point(156, 17);
            this.CheckBoxSLOBS.Name = "CheckBoxSLOBS";
            this.CheckBoxSLOBS.Size = new System.Drawing.Size(57, 16);
            this.CheckBoxSLOBS.TabIndex = 4;
            this.CheckBoxSLOBS.Text = "enable";
            this.CheckBoxSLOBS.UseVisualStyleBackColor = true;
            // 
            // TabPageVTS
            // 
            this.TabPageVTS.Controls.Add(this.tableLayoutPanel6);
            this.TabPageVTS.Location = new System.Drawing.Point(4, 22);
            this.TabPageVTS.Name = "TabPageVTS";
            this.TabPageVTS.Size = new System.Drawing.Size(440, 434);
            this.TabPageVTS.TabIndex = 3;
            this.TabPageVTS.Text = "VTube Studio";
            this.TabPageVTS.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.AutoScroll = true;
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.ButtonVTSSave, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.tableLayoutPanel7, 0, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(440, 434);
            this.tableLayoutPanel6.TabIndex = 2;
            // 
            // ButtonVTSSave
            // 
            this.ButtonVTSSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.ButtonVTSSave.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ButtonVTSSave.Location = new System.Drawing.Point(182, 397);
            this.ButtonVTSSave.Name = "ButtonVTSSave";
            this.ButtonVTSSave.Size = new System.Drawing.Size(75, 34);
            this.ButtonVTSSave.TabIndex = 0;
            this.ButtonVTSSave.Text = "Save";
            this.ButtonVTSSave.UseVisualStyleBackColor = true;
            this.ButtonVTSSave.Click += new System.EventHandler(this.ButtonTE3Save_Click);
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.AutoScroll = true;
            this.tableLayoutPanel7.ColumnCount = 2;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.28037F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 64.71963F));
            this.tableLayoutPanel7.Controls.Add(this.LabelVTS, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.LabelVTSPort, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.CheckBoxVTS, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.NumericUpDownVTSPort, 1, 1);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 6;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(434, 388);
            this.tableLayoutPanel7.TabIndex = 1;
            // 
            // LabelVTS
            // 
            this.LabelVTS.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelVTS.AutoSize = true;
            this.LabelVTS.Location = new System.Drawing.Point(38, 19);
            this.LabelVTS.Name = "LabelVTS";
            this.LabelVTS.Size = new System.Drawing.Size(112, 12);
            this.LabelVTS.TabIndex = 0;
            this.LabelVTS.Text = "Use VTS Connection";
            this.LabelVTS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LabelVTSPort
            // 
            this.LabelVTSPort.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelVTSPort.AutoSize = true;
            this.LabelVTSPort.Location = new System.Drawing.Point(98, 69);
            this.LabelVTSPort.Name = "LabelVTSPort";
            this.LabelVTSPort.Size = new System.Drawing.Size(52, 12);
            this.LabelVTSPort.TabIndex = 1;
            this.LabelVTSPort.Text = "VTS Port";
            this.LabelVTSPort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CheckBoxVTS
            // 
            this.CheckBoxVTS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CheckBoxVTS.AutoSize = true;
            this.CheckBoxVTS.Location = new System.Drawing.Point(156, 17);
            this.CheckBoxVTS.Name = "CheckBoxVTS";
            this.CheckBoxVTS.Size = new System.Drawing.Size(57, 16);
            this.CheckBoxVTS.TabIndex = 4;
            this.CheckBoxVTS.Text = "enable";
            this.CheckBoxVTS.UseVisualStyleBackColor = true;
            // 
            // NumericUpDownVTSPort
            // 
            this.NumericUpDownVTSPort.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.NumericUpDownVTSPort.Location = new System.Drawing.Point(156, 65);
            this.NumericUpDownVTSPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.NumericUpDownVTSPort.Minimum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.NumericUpDownVTSPort.Name = "NumericUpDownVTSPort";
            this.NumericUpDownVTSPort.Size = new System.Drawing.Size(120, 19);
            this.NumericUpDownVTSPort.TabIndex = 5;
            this.NumericUpDownVTSPort.Value = new decimal(new int[] {
            8001,
            0,
            0,
            0});
            // 
            // TabPagePreset
            // 
            this.TabPagePreset.Controls.Add(this.tableLayoutPanel8);
            this.TabPagePreset.Location = new System.Drawing.Point(4, 22);
            this.TabPagePreset.Name = "TabPagePreset";
            this.TabPagePreset.Size = new System.Drawing.Size(440, 434);
            this.TabPagePreset.TabIndex = 4;
            this.TabPagePreset.Text = "Preset";
            this.TabPagePreset.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.AutoScroll = true;
            this.tableLayoutPanel8.ColumnCount = 1;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Controls.Add(this.ButtonPresetSave, 0, 1);
            this.tableLayoutPanel8.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 2;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(440, 434);
            this.tableLayoutPanel8.TabIndex = 1;
            // 
            // ButtonPresetSave
            // 
            this.ButtonPresetSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.ButtonPresetSave.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ButtonPresetSave.Location = new System.Drawing.Point(182, 397);
            this.ButtonPresetSave.Name = "ButtonPresetSave";
            this.ButtonPresetSave.Size = new System.Drawing.Size(75, 34);
            this.ButtonPresetSave.TabIndex = 0;
            this.ButtonPresetSave.Text = "Save";
            this.ButtonPresetSave.UseVisualStyleBackColor = true;
            this.ButtonPresetSave.Click += new System.EventHandler(this.ButtonTE3Save_Click);
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.AutoSize = true;
            this.panel2.Controls.Add(this.tableLayoutPanel9);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(434, 388);
            this.panel2.TabIndex = 1;
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel9.AutoScroll = true;
            this.tableLayoutPanel9.AutoSize = true;
            this.tableLayoutPanel9.ColumnCount = 2;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.28037F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 64.71963F));
            this.tableLayoutPanel9.Controls.Add(this.LabelPresetImageSize, 0, 1);
            this.tableLayoutPanel9.Controls.Add(this.NumericUpDownPresetImageSize, 1, 1);
            this.tableLayoutPanel9.Controls.Add(this.LabelPresetImageCount, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.NumericUpDownPresetImageCount, 1, 0);
            this.tableLayoutPanel9.Controls.Add(this.LabelPresetDescription, 1, 2);
            this.tableLayoutPanel9.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 9;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(434, 382);
            this.tableLayoutPanel9.TabIndex = 2;
            // 
            // LabelPresetImageSize
            // 
            this.LabelPresetImageSize.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelPresetImageSize.AutoSize = true;
            this.LabelPresetImageSize.Location = new System.Drawing.Point(53, 54);
            this.LabelPresetImageSize.Name = "LabelPresetImageSize";
            this.LabelPresetImageSize.Size = new System.Drawing.Size(97, 12);
            this.LabelPresetImageSize.TabIndex = 1;
            this.LabelPresetImageSize.Text = "Preset Image Size";
            this.LabelPresetImageSize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // NumericUpDownPresetImageSize
            // 
            this.NumericUpDownPresetImageSize.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.NumericUpDownPresetImageSize.Location = new System.Drawing.Point(156, 50);
            this.NumericUpDownPresetImageSize.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.NumericUpDownPresetImageSize.Name = "NumericUpDownPresetImageSize";
            this.NumericUpDownPresetImageSize.Size = new System.Drawing.Size(120, 19);
            this.NumericUpDownPresetImageSize.TabIndex = 5;
            this.NumericUpDownPresetImageSize.ThousandsSeparator = true;
            this.NumericUpDownPresetImageSize.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // LabelPresetImageCount
            // 
            this.LabelPresetImageCount.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelPresetImageCount.AutoSize = true;
            this.LabelPresetImageCount.Location = new System.Drawing.Point(44, 14);
            this.LabelPresetImageCount.Name = "LabelPresetImageCount";
            this.LabelPresetImageCount.Size = new System.Drawing.Size(106, 12);
            this.LabelPresetImageCount.TabIndex = 6;
            this.LabelPresetImageCount.Text = "Preset Image Count";
            this.LabelPresetImageCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // NumericUpDownPresetImageCount
            // 
            this.NumericUpDownPresetImageCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.NumericUpDownPresetImageCount.Location = new System.Drawing.Point(156, 10);
            this.NumericUpDownPresetImageCount.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.NumericUpDownPresetImageCount.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.NumericUpDownPresetImageCount.Name = "NumericUpDownPresetImageCount";
            this.NumericUpDownPresetImageCount.Size = new System.Drawing.Size(120, 19);
            this.NumericUpDownPresetImageCount.TabIndex = 7;
            this.NumericUpDownPresetImageCount.ThousandsSeparator = true;
            this.NumericUpDownPresetImageCount.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // LabelPresetDescription
            // 
            this.LabelPresetDescription.AutoSize = true;
            this.LabelPresetDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelPresetDescription.ForeColor = System.Drawing.Color.Firebrick;
            this.LabelPresetDescription.Location = new System.Drawing.Point(156, 80);
            this.LabelPresetDescription.Name = "LabelPresetDescription";
            this.LabelPresetDescription.Size = new System.Drawing.Size(275, 40);
            this.LabelPresetDescription.TabIndex = 8;
            this.LabelPresetDescription.Text = "* Need reload the Browser source on OBS after this form closed if you change thes" +
    "e values.";
            this.LabelPresetDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TabPageSaveActivities
            // 
            this.TabPageSaveActivities.Controls.Add(this.tableLayoutPanel10);
            this.TabPageSaveActivities.Location = new System.Drawing.Point(4, 22);
            this.TabPageSaveActivities.Name = "TabPageSaveActivities";
            this.TabPageSaveActivities.Size = new System.Drawing.Size(440, 434);
            this.TabPageSaveActivities.TabIndex = 5;
            this.TabPageSaveActivities.Text = "SaveActivities";
            this.TabPageSaveActivities.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.AutoScroll = true;
            this.tableLayoutPanel10.ColumnCount = 1;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.Controls.Add(this.ButtonSaveActivitiesSave, 0, 1);
            this.tableLayoutPanel10.Controls.Add(this.panel3, 0, 0);
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 2;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(440, 434);
            this.tableLayoutPanel10.TabIndex = 2;
            // 
            // ButtonSaveActivitiesSave
            // 
            this.ButtonSaveActivitiesSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.ButtonSaveActivitiesSave.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ButtonSaveActivitiesSave.Location = new System.Drawing.Point(182, 397);
            this.ButtonSaveActivitiesSave.Name = "ButtonSaveActivitiesSave";
            this.ButtonSaveActivitiesSave.Size = new System.Drawing.Size(75, 34);
            this.ButtonSaveActivitiesSave.TabIndex = 0;
            this.ButtonSaveActivitiesSave.Text = "Save";
            this.ButtonSaveActivitiesSave.UseVisualStyleBackColor = true;
            this.ButtonSaveActivitiesSave.Click += new System.EventHandler(this.ButtonTE3Save_Click);
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.AutoSize = true;
            this.panel3.Controls.Add(this.tableLayoutPanel11);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(434, 388);
            this.panel3.TabIndex = 1;
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel11.AutoScroll = true;
            this.tableLayoutPanel11.AutoSize = true;
            this.tableLayoutPanel11.ColumnCount = 2;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.28037F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 64.71963F));
            this.tableLayoutPanel11.Controls.Add(this.TextBoxSaveActivitiesSuffix, 1, 1);
            this.tableLayoutPanel11.Controls.Add(this.labelSaveActivitiesSuffix, 0, 1);
            this.tableLayoutPanel11.Controls.Add(this.labelSaveActivitiesPrefix, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.TextBoxSaveActivitiesPrefix, 1, 0);
            this.tableLayoutPanel11.Controls.Add(this.labelSaveActivitiesExclusionUsers, 0, 3);
            this.tableLayoutPanel11.Controls.Add(this.textBoxSaveActibitiesExclusionList, 1, 3);
            this.tableLayoutPanel11.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 4;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel11.Size = new System.Drawing.Size(434, 382);
            this.tableLayoutPanel11.TabIndex = 2;
            // 
            // TextBoxSaveActivitiesSuffix
            // 
            this.TextBoxSaveActivitiesSuffix.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBoxSaveActivitiesSuffix.Location = new System.Drawing.Point(156, 50);
            this.TextBoxSaveActivitiesSuffix.Name = "TextBoxSaveActivitiesSuffix";
            this.TextBoxSaveActivitiesSuffix.Size = new System.Drawing.Size(275, 19);
            this.TextBoxSaveActivitiesSuffix.TabIndex = 8;
            // 
            // labelSaveActivitiesSuffix
            // 
            this.labelSaveActivitiesSuffix.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelSaveActivitiesSuffix.AutoSize = true;
            this.labelSaveActivitiesSuffix.Location = new System.Drawing.Point(7, 48);
            this.labelSaveActivitiesSuffix.Name = "labelSaveActivitiesSuffix";
            this.labelSaveActivitiesSuffix.Size = new System.Drawing.Size(143, 24);
            this.labelSaveActivitiesSuffix.TabIndex = 1;
            this.labelSaveActivitiesSuffix.Text = "suffix on user names when save activities";
            this.labelSaveActivitiesSuffix.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelSaveActivitiesPrefix
            // 
            this.labelSaveActivitiesPrefix.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelSaveActivitiesPrefix.AutoSize = true;
            this.labelSaveActivitiesPrefix.Location = new System.Drawing.Point(7, 8);
            this.labelSaveActivitiesPrefix.Name = "labelSaveActivitiesPrefix";
            this.labelSaveActivitiesPrefix.Size = new System.Drawing.Size(143, 24);
            this.labelSaveActivitiesPrefix.TabIndex = 6;
            this.labelSaveActivitiesPrefix.Text = "prefix on user names when save activities";
            this.labelSaveActivitiesPrefix.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxSaveActivitiesPrefix
            // 
            this.TextBoxSaveActivitiesPrefix.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBoxSaveActivitiesPrefix.Location = new System.Drawing.Point(156, 10);
            this.TextBoxSaveActivitiesPrefix.Name = "TextBoxSaveActivitiesPrefix";
            this.TextBoxSaveActivitiesPrefix.Size = new System.Drawing.Size(275, 19);
            this.TextBoxSaveActivitiesPrefix.TabIndex = 7;
            // 
            // labelSaveActivitiesExclusionUsers
            // 
            this.labelSaveActivitiesExclusionUsers.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelSaveActivitiesExclusionUsers.AutoSize = true;
            this.labelSaveActivitiesExclusionUsers.Location = new System.Drawing.Point(14, 227);
            this.labelSaveActivitiesExclusionUsers.Name = "labelSaveActivitiesExclusionUsers";
            this.labelSaveActivitiesExclusionUsers.Size = new System.Drawing.Size(136, 48);
            this.labelSaveActivitiesExclusionUsers.TabIndex = 1;
            this.labelSaveActivitiesExclusionUsers.Text = "exclusion user list when saving activities. input an user ID (e.g, nightbot) on ea" +
    "ch line.";
            this.labelSaveActivitiesExclusionUsers.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxSaveActibitiesExclusionList
            // 
            this.textBoxSaveActibitiesExclusionList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSaveActibitiesExclusionList.Location = new System.Drawing.Point(156, 156);
            this.textBoxSaveActibitiesExclusionList.Multiline = true;
            this.textBoxSaveActibitiesExclusionList.Name = "textBoxSaveActibitiesExclusionList";
            this.textBoxSaveActibitiesExclusionList.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxSaveActibitiesExclusionList.Size = new System.Drawing.Size(275, 189);
            this.textBoxSaveActibitiesExclusionList.TabIndex = 7;
            this.textBoxSaveActibitiesExclusionList.WordWrap = false;
            // 
            // GeneralSettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(448, 460);
            this.Controls.Add(this.TabControlGeneralSettings);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(464, 499);
            this.Name = "GeneralSettingsForm";
            this.Text = "GeneralSettingsForm";
            this.Load += new System.EventHandler(this.GeneralSettingsForm_Load);
            this.TabControlGeneralSettings.ResumeLayout(false);
            this.TabPageTE3.ResumeLayout(false);
            this.TableLayoutPanelTE3Parent.ResumeLayout(false);
            this.TableLayoutPanelTE3Parent.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.TableLayoutPanelTE3Main.ResumeLayout(false);
            this.TableLayoutPanelTE3Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownTE3WSPort)).EndInit();
            this.TabPageOBS.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownOBSWS5Port)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.TabPageSLOBS.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.TabPageVTS.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownVTSPort)).EndInit();
            this.TabPagePreset.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownPresetImageSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownPresetImageCount)).EndInit();
            this.TabPageSaveActivities.ResumeLayout(false);
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
