namespace TanuEsa3
{
    partial class TwitchEventSettingForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelMain;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelLeft;
        private System.Windows.Forms.GroupBox GroupBoxTriggerList;
        public System.Windows.Forms.ListBox ListBoxTriggerList;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutPanelTriggerButtons;
        private System.Windows.Forms.Button ButtonTriggerAdd;
        private System.Windows.Forms.Button ButtonTriggerRename;
        private System.Windows.Forms.Button ButtonTriggerDelete;
        private System.Windows.Forms.Button ButtonTriggerCopy;
        private System.Windows.Forms.Button ButtonTriggerPaste;
        private System.Windows.Forms.GroupBox GroupBoxTriggerSettings;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelTrigger;
        private System.Windows.Forms.CheckBox CheckBoxListedAsButton;
        private System.Windows.Forms.Label LabelPriority;
        private System.Windows.Forms.NumericUpDown NumericUpDownPriority;
        private System.Windows.Forms.Label LabelKeyList;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutPanelKeyList;
        private System.Windows.Forms.ComboBox ComboBoxKeyList;
        private System.Windows.Forms.Button ButtonKeyListAdd;
        private System.Windows.Forms.Button ButtonKeyListRemove;
        private System.Windows.Forms.Label LabelMatchingPattern;
        private System.Windows.Forms.ComboBox ComboBoxMatchingPattern;
        private System.Windows.Forms.Label LabelReward;
        private System.Windows.Forms.ComboBox ComboBoxReward;
        private System.Windows.Forms.Label LabelNumber1;
        private System.Windows.Forms.NumericUpDown NumericUpDownNumber1;
        private System.Windows.Forms.Label LabelNumber2;
        private System.Windows.Forms.NumericUpDown NumericUpDownNumber2;
        private System.Windows.Forms.Label LabelKeywords;
        private System.Windows.Forms.TextBox TextBoxKeywords;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelLists;
        private System.Windows.Forms.GroupBox GroupBoxBoxList;
        private System.Windows.Forms.ListBox ListBoxBoxList;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutPanelBoxButtons;
        private System.Windows.Forms.Button ButtonBoxAdd;
        private System.Windows.Forms.Button ButtonBoxRename;
        private System.Windows.Forms.Button ButtonBoxDelete;
        private System.Windows.Forms.Button ButtonBoxCopy;
        private System.Windows.Forms.Button ButtonBoxPaste;
        private System.Windows.Forms.GroupBox GroupBoxTagList;
        private System.Windows.Forms.ListBox ListBoxTagList;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutPanelTagButtons;
        private System.Windows.Forms.Button ButtonTagAdd;
        private System.Windows.Forms.Button ButtonTagRename;
        private System.Windows.Forms.Button ButtonTagDelete;
        private System.Windows.Forms.Button ButtonTagCopy;
        private System.Windows.Forms.Button ButtonTagPaste;
        private System.Windows.Forms.GroupBox GroupBoxOperationList;
        private System.Windows.Forms.ListBox ListBoxOperationList;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutPanelOperationButtons;
        private System.Windows.Forms.Button ButtonOperationAdd;
        private System.Windows.Forms.Button ButtonOperationEdit;
        private System.Windows.Forms.Button ButtonOperationDelete;
        private System.Windows.Forms.Button ButtonOperationCopy;
        private System.Windows.Forms.Button ButtonOperationPaste;
        private System.Windows.Forms.TabControl TabControlOperation;
        private System.Windows.Forms.TabPage TabPageOperation;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelOperation;
        private System.Windows.Forms.Label LabelTargetType;
        private System.Windows.Forms.ComboBox ComboBoxTargetType;
        private System.Windows.Forms.Label LabelOption1;
        private System.Windows.Forms.TextBox TextBoxOption1;
        private System.Windows.Forms.Label LabelOption2;
        private System.Windows.Forms.TextBox TextBoxOption2;
        private System.Windows.Forms.Label LabelOption3;
        private System.Windows.Forms.TextBox TextBoxOption3;
        private System.Windows.Forms.Button ButtonSelectFile;
        private System.Windows.Forms.CheckBox CheckBoxPreciseSearch;
        private System.Windows.Forms.CheckBox CheckBoxSubAccount;
        private System.Windows.Forms.Label LabelVolume;
        private System.Windows.Forms.NumericUpDown NumericUpDownVolume;
        private System.Windows.Forms.Label LabelDelay;
        private System.Windows.Forms.NumericUpDown NumericUpDownDelay;
        private System.Windows.Forms.Label LabelPosition;
        private System.Windows.Forms.ComboBox ComboBoxPosition;
        private System.Windows.Forms.TabPage TabPageUsers;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelUsers;
        private System.Windows.Forms.Label LabelAllowed;
        private System.Windows.Forms.Label LabelDenied;
        private System.Windows.Forms.Label LabelRoles;
        private System.Windows.Forms.Label LabelUsers;
        private System.Windows.Forms.CheckedListBox CheckedListBoxAllowed;
        private System.Windows.Forms.TextBox TextBoxAllowedUsers;
        private System.Windows.Forms.CheckedListBox CheckedListBoxDenied;
        private System.Windows.Forms.TextBox TextBoxDeniedUsers;
        private System.Windows.Forms.Button ButtonSaveAndClose;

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
            this.TableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.TableLayoutPanelLeft = new System.Windows.Forms.TableLayoutPanel();
            this.GroupBoxTriggerList = new System.Windows.Forms.GroupBox();
            this.ListBoxTriggerList = new System.Windows.Forms.ListBox();
            this.FlowLayoutPanelTriggerButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.ButtonTriggerAdd = new System.Windows.Forms.Button();
            this.ButtonTriggerRename = new System.Windows.Forms.Button();
            this.ButtonTriggerDelete = new System.Windows.Forms.Button();
            this.ButtonTriggerCopy = new System.Windows.Forms.Button();
            this.ButtonTriggerPaste = new System.Windows.Forms.Button();
            this.GroupBoxTriggerSettings = new System.Windows.Forms.GroupBox();
            this.TableLayoutPanelTrigger = new System.Windows.Forms.TableLayoutPanel();
            this.CheckBoxListedAsButton = new System.Windows.Forms.CheckBox();
            this.LabelPriority = new System.Windows.Forms.Label();
            this.NumericUpDownPriority = new System.Windows.Forms.NumericUpDown();
            this.LabelKeyList = new System.Windows.Forms.Label();
            this.FlowLayoutPanelKeyList = new System.Windows.Forms.FlowLayoutPanel();
            this.ComboBoxKeyList = new System.Windows.Forms.ComboBox();
            this.ButtonKeyListAdd = new System.Windows.Forms.Button();
            this.ButtonKeyListRemove = new System.Windows.Forms.Button();
            this.LabelMatchingPattern = new System.Windows.Forms.Label();
            this.ComboBoxMatchingPattern = new System.Windows.Forms.ComboBox();
            this.LabelReward = new System.Windows.Forms.Label();
            this.ComboBoxReward = new System.Windows.Forms.ComboBox();
            this.LabelNumber1 = new System.Windows.Forms.Label();
            this.NumericUpDownNumber1 = new System.Windows.Forms.NumericUpDown();
            this.LabelNumber2 = new System.Windows.Forms.Label();
            this.NumericUpDownNumber2 = new System.Windows.Forms.NumericUpDown();
            this.LabelKeywords = new System.Windows.Forms.Label();
            this.TextBoxKeywords = new System.Windows.Forms.TextBox();
            this.TableLayoutPanelLists = new System.Windows.Forms.TableLayoutPanel();
            this.GroupBoxBoxList = new System.Windows.Forms.GroupBox();
            this.ListBoxBoxList = new System.Windows.Forms.ListBox();
            this.FlowLayoutPanelBoxButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.ButtonBoxAdd = new System.Windows.Forms.Button();
            this.ButtonBoxRename = new System.Windows.Forms.Button();
            this.ButtonBoxDelete = new System.Windows.Forms.Button();
            this.ButtonBoxCopy = new System.Windows.Forms.Button();
            this.ButtonBoxPaste = new System.Windows.Forms.Button();
            this.GroupBoxTagList = new System.Windows.Forms.GroupBox();
            this.ListBoxTagList = new System.Windows.Forms.ListBox();
            this.FlowLayoutPanelTagButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.ButtonTagAdd = new System.Windows.Forms.Button();
            this.ButtonTagRename = new System.Windows.Forms.Button();
            this.ButtonTagDelete = new System.Windows.Forms.Button();
            this.ButtonTagCopy = new System.Windows.Forms.Button();
            this.ButtonTagPaste = new System.Windows.Forms.Button();
            this.GroupBoxOperationList = new System.Windows.Forms.GroupBox();
            this.ListBoxOperationList = new System.Windows.Forms.ListBox();
            this.FlowLayoutPanelOperationButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.ButtonOperationAdd = new System.Windows.Forms.Button();
            this.ButtonOperationEdit = new System.Windows.Forms.Button();
            this.ButtonOperationDelete = new System.Windows.Forms.Button();
            this.ButtonOperationCopy = new System.Windows.Forms.Button();
            this.ButtonOperationPaste = new System.Windows.Forms.Button();
            this.TabControlOperation = new System.Windows.Forms.TabControl();
            this.TabPageOperation = new System.Windows.Forms.TabPage();
            this.TableLayoutPanelOperation = new System.Windows.Forms.TableLayoutPanel();
            this.LabelTargetType = new System.Windows.Forms.Label();
            this.ComboBoxTargetType = new System.Windows.Forms.ComboBox();
            this.LabelOption1 = new System.Windows.Forms.Label();
            this.TextBoxOption1 = new System.Windows.Forms.TextBox();
            this.LabelOption2 = new System.Windows.Forms.Label();
            this.TextBoxOption2 = new System.Windows.Forms.TextBox();
            this.LabelOption3 = new System.Windows.Forms.Label();
            this.TextBoxOption3 = new System.Windows.Forms.TextBox();
            this.ButtonSelectFile = new System.Windows.Forms.Button();
            this.CheckBoxPreciseSearch = new System.Windows.Forms.CheckBox();
            this.CheckBoxSubAccount = new System.Windows.Forms.CheckBox();
            this.LabelVolume = new System.Windows.Forms.Label();
            this.NumericUpDownVolume = new System.Windows.Forms.NumericUpDown();
            this.LabelDelay = new System.Windows.Forms.Label();
            this.NumericUpDownDelay = new System.Windows.Forms.NumericUpDown();
            this.LabelPosition = new System.Windows.Forms.Label();
            this.ComboBoxPosition = new System.Windows.Forms.ComboBox();
            this.TabPageUsers = new System.Windows.Forms.TabPage();
            this.TableLayoutPanelUsers = new System.Windows.Forms.TableLayoutPanel();
            this.LabelAllowed = new System.Windows.Forms.Label();
            this.LabelDenied = new System.Windows.Forms.Label();
            this.LabelRoles = new System.Windows.Forms.Label();
            this.LabelUsers = new System.Windows.Forms.Label();
            this.CheckedListBoxAllowed = new System.Windows.Forms.CheckedListBox();
            this.TextBoxAllowedUsers = new System.Windows.Forms.TextBox();
            this.CheckedListBoxDenied = new System.Windows.Forms.CheckedListBox();
            this.TextBoxDeniedUsers = new System.Windows.Forms.TextBox();
            this.ButtonSaveAndClose = new System.Windows.Forms.Button();
            this.TableLayoutPanelMain.SuspendLayout();
            this.TableLayoutPanelLeft.SuspendLayout();
            this.GroupBoxTriggerList.SuspendLayout();
            this.FlowLayoutPanelTriggerButtons.SuspendLayout();
            this.GroupBoxTriggerSettings.SuspendLayout();
            this.TableLayoutPanelTrigger.SuspendLayout();
            this.FlowLayoutPanelKeyList.SuspendLayout();
            this.TableLayoutPanelLists.SuspendLayout();
            this.GroupBoxBoxList.SuspendLayout();
            this.FlowLayoutPanelBoxButtons.SuspendLayout();
            this.GroupBoxTagList.SuspendLayout();
            this.FlowLayoutPanelTagButtons.SuspendLayout();
            this.GroupBoxOperationList.SuspendLayout();
            this.FlowLayoutPanelOperationButtons.SuspendLayout();
            this.TabControlOperation.SuspendLayout();
            this.TabPageOperation.SuspendLayout();
            this.TableLayoutPanelOperation.SuspendLayout();
            this.TabPageUsers.SuspendLayout();
            this.TableLayoutPanelUsers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownNumber1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownNumber2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownDelay)).BeginInit();
            this.SuspendLayout();
            // 
            // TableLayoutPanelMain
            // 
            this.TableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanelMain.ColumnCount = 3;
            this.TableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.TableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.TableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.TableLayoutPanelMain.RowCount = 2;
            this.TableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TableLayoutPanelMain.Controls.Add(this.TableLayoutPanelLeft, 0, 0);
            this.TableLayoutPanelMain.Controls.Add(this.TableLayoutPanelLists, 1, 0);
            this.TableLayoutPanelMain.Controls.Add(this.TabControlOperation, 2, 0);
            this.TableLayoutPanelMain.Controls.Add(this.ButtonSaveAndClose, 2, 1);
            this.TableLayoutPanelMain.Name = "TableLayoutPanelMain";
            // 
            // TableLayoutPanelLeft
            // 
            this.TableLayoutPanelLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanelLeft.ColumnCount = 1;
            this.TableLayoutPanelLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanelLeft.RowCount = 2;
            this.TableLayoutPanelLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.TableLayoutPanelLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.TableLayoutPanelLeft.Controls.Add(this.GroupBoxTriggerList, 0, 0);
            this.TableLayoutPanelLeft.Controls.Add(this.GroupBoxTriggerSettings, 0, 1);
            this.TableLayoutPanelLeft.Name = "TableLayoutPanelLeft";
            // 
            // GroupBoxTriggerList
            // 
            this.GroupBoxTriggerList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupBoxTriggerList.Controls.Add(this.ListBoxTriggerList);
            this.GroupBoxTriggerList.Controls.Add(this.FlowLayoutPanelTriggerButtons);
            this.GroupBoxTriggerList.Name = "GroupBoxTriggerList";
            // 
            // ListBoxTriggerList
            // 
            this.ListBoxTriggerList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListBoxTriggerList.IntegralHeight = false;
            this.ListBoxTriggerList.Name = "ListBoxTriggerList";
            this.ListBoxTriggerList.SelectedIndexChanged += new System.EventHandler(this.ListBoxTriggerList_SelectedIndexChanged);
            // 
            // FlowLayoutPanelTriggerButtons
            // 
            this.FlowLayoutPanelTriggerButtons.AutoSize = true;
            this.FlowLayoutPanelTriggerButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.FlowLayoutPanelTriggerButtons.Controls.Add(this.ButtonTriggerAdd);
            this.FlowLayoutPanelTriggerButtons.Controls.Add(this.ButtonTriggerRename);
            this.FlowLayoutPanelTriggerButtons.Controls.Add(this.ButtonTriggerDelete);
            this.FlowLayoutPanelTriggerButtons.Controls.Add(this.ButtonTriggerCopy);
            this.FlowLayoutPanelTriggerButtons.Controls.Add(this.ButtonTriggerPaste);
            this.FlowLayoutPanelTriggerButtons.Name = "FlowLayoutPanelTriggerButtons";
            // 
            // ButtonTriggerAdd
            // 
            this.ButtonTriggerAdd.AutoSize = true;
            this.ButtonTriggerAdd.Text = "TriggerAdd";
            this.ButtonTriggerAdd.Name = "ButtonTriggerAdd";
            this.ButtonTriggerAdd.Click += new System.EventHandler(this.ButtonTriggerAdd_Click);
            // 
            // ButtonTriggerRename
            // 
            this.ButtonTriggerRename.AutoSize = true;
            this.ButtonTriggerRename.Text = "TriggerRename";
            this.ButtonTriggerRename.Name = "ButtonTriggerRename";
            this.ButtonTriggerRename.Click += new System.EventHandler(this.ButtonTriggerRename_Click);
            // 
            // ButtonTriggerDelete
            // 
            this.ButtonTriggerDelete.AutoSize = true;
            this.ButtonTriggerDelete.Text = "TriggerDelete";
            this.ButtonTriggerDelete.Name = "ButtonTriggerDelete";
            this.ButtonTriggerDelete.Click += new System.EventHandler(this.ButtonTriggerDelete_Click);
            // 
            // ButtonTriggerCopy
            // 
            this.ButtonTriggerCopy.AutoSize = true;
            this.ButtonTriggerCopy.Text = "TriggerCopy";
            this.ButtonTriggerCopy.Name = "ButtonTriggerCopy";
            this.ButtonTriggerCopy.Click += new System.EventHandler(this.ButtonTriggerCopy_Click);
            // 
            // ButtonTriggerPaste
            // 
            this.ButtonTriggerPaste.AutoSize = true;
            this.ButtonTriggerPaste.Text = "TriggerPaste";
            this.ButtonTriggerPaste.Name = "ButtonTriggerPaste";
            this.ButtonTriggerPaste.Click += new System.EventHandler(this.ButtonTriggerPaste_Click);
            // 
            // GroupBoxTriggerSettings
            // 
            this.GroupBoxTriggerSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupBoxTriggerSettings.Enabled = false;
            this.GroupBoxTriggerSettings.Controls.Add(this.TableLayoutPanelTrigger);
            this.GroupBoxTriggerSettings.Name = "GroupBoxTriggerSettings";
            // 
            // TableLayoutPanelTrigger
            // 
            this.TableLayoutPanelTrigger.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanelTrigger.ColumnCount = 2;
            this.TableLayoutPanelTrigger.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TableLayoutPanelTrigger.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanelTrigger.RowCount = 11;
            this.TableLayoutPanelTrigger.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TableLayoutPanelTrigger.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TableLayoutPanelTrigger.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TableLayoutPanelTrigger.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TableLayoutPanelTrigger.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TableLayoutPanelTrigger.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TableLayoutPanelTrigger.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TableLayoutPanelTrigger.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanelTrigger.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TableLayoutPanelTrigger.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TableLayoutPanelTrigger.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TableLayoutPanelTrigger.AutoScroll = true;
            this.TableLayoutPanelTrigger.Controls.Add(this.CheckBoxListedAsButton, 1, 0);
            this.TableLayoutPanelTrigger.Controls.Add(this.LabelPriority, 0, 1);
            this.TableLayoutPanelTrigger.Controls.Add(this.NumericUpDownPriority, 1, 1);
            this.TableLayoutPanelTrigger.Controls.Add(this.LabelKeyList, 0, 2);
            this.TableLayoutPanelTrigger.Controls.Add(this.FlowLayoutPanelKeyList, 1, 2);
            this.TableLayoutPanelTrigger.Controls.Add(this.LabelMatchingPattern, 0, 3);
            this.TableLayoutPanelTrigger.Controls.Add(this.ComboBoxMatchingPattern, 1, 3);
            this.TableLayoutPanelTrigger.Controls.Add(this.LabelReward, 0, 4);
            this.TableLayoutPanelTrigger.Controls.Add(this.ComboBoxReward, 1, 4);
            this.TableLayoutPanelTrigger.Controls.Add(this.LabelNumber1, 0, 5);
            this.TableLayoutPanelTrigger.Controls.Add(this.NumericUpDownNumber1, 1, 5);
            this.TableLayoutPanelTrigger.Controls.Add(this.LabelNumber2, 0, 6);
            this.TableLayoutPanelTrigger.Controls.Add(this.NumericUpDownNumber2, 1, 6);
            this.TableLayoutPanelTrigger.Controls.Add(this.LabelKeywords, 0, 7);
            this.TableLayoutPanelTrigger.Controls.Add(this.TextBoxKeywords, 1, 7);
            this.TableLayoutPanelTrigger.Name = "TableLayoutPanelTrigger";
            // 
            // CheckBoxListedAsButton
            // 
            this.CheckBoxListedAsButton.AutoSize = true;
            this.CheckBoxListedAsButton.Text = "Listed as Button";
            this.CheckBoxListedAsButton.Name = "CheckBoxListedAsButton";
            // 
            // LabelPriority
            // 
            this.LabelPriority.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelPriority.AutoSize = true;
            this.LabelPriority.Text = "Priority";
            this.LabelPriority.Name = "LabelPriority";
            // 
            // NumericUpDownPriority
            // 
            this.NumericUpDownPriority.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.NumericUpDownPriority.Name = "NumericUpDownPriority";
            // 
            // LabelKeyList
            // 
            this.LabelKeyList.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelKeyList.AutoSize = true;
            this.LabelKeyList.Text = "Key List";
            this.LabelKeyList.Name = "LabelKeyList";
            // 
            // FlowLayoutPanelKeyList
            // 
            this.FlowLayoutPanelKeyList.AutoSize = true;
            this.FlowLayoutPanelKeyList.Controls.Add(this.ComboBoxKeyList);
            this.FlowLayoutPanelKeyList.Controls.Add(this.ButtonKeyListAdd);
            this.FlowLayoutPanelKeyList.Controls.Add(this.ButtonKeyListRemove);
            this.FlowLayoutPanelKeyList.Name = "FlowLayoutPanelKeyList";
            // 
            // ComboBoxKeyList
            // 
            this.ComboBoxKeyList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxKeyList.Width = 50;
            this.ComboBoxKeyList.Name = "ComboBoxKeyList";
            this.ComboBoxKeyList.SelectedIndexChanged += new System.EventHandler(this.ComboBoxKeyList_SelectedIndexChanged);
            // 
            // ButtonKeyListAdd
            // 
            this.ButtonKeyListAdd.AutoSize = true;
            this.ButtonKeyListAdd.Text = "KeyListAdd";
            this.ButtonKeyListAdd.Name = "ButtonKeyListAdd";
            this.ButtonKeyListAdd.Click += new System.EventHandler(this.ButtonKeyListAdd_Click);
            // 
            // ButtonKeyListRemove
            // 
            this.ButtonKeyListRemove.AutoSize = true;
            this.ButtonKeyListRemove.Text = "KeyListRemove";
            this.ButtonKeyListRemove.Name = "ButtonKeyListRemove";
            this.ButtonKeyListRemove.Click += new System.EventHandler(this.ButtonKeyListRemove_Click);
            // 
            // LabelMatchingPattern
            // 
            this.LabelMatchingPattern.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelMatchingPattern.AutoSize = true;
            this.LabelMatchingPattern.Text = "Matching Pattern";
            this.LabelMatchingPattern.Name = "LabelMatchingPattern";
            // 
            // ComboBoxMatchingPattern
            // 
            this.ComboBoxMatchingPattern.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ComboBoxMatchingPattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxMatchingPattern.Name = "ComboBoxMatchingPattern";
            // 
            // LabelReward
            // 
            this.LabelReward.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelReward.AutoSize = true;
            this.LabelReward.Text = "Reward";
            this.LabelReward.Name = "LabelReward";
            // 
            // ComboBoxReward
            // 
            this.ComboBoxReward.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ComboBoxReward.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxReward.Name = "ComboBoxReward";
            // 
            // LabelNumber1
            // 
            this.LabelNumber1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelNumber1.AutoSize = true;
            this.LabelNumber1.Text = "Min";
            this.LabelNumber1.Name = "LabelNumber1";
            // 
            // NumericUpDownNumber1
            // 
            this.NumericUpDownNumber1.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.NumericUpDownNumber1.Name = "NumericUpDownNumber1";
            // 
            // LabelNumber2
            // 
            this.LabelNumber2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelNumber2.AutoSize = true;
            this.LabelNumber2.Text = "Max";
            this.LabelNumber2.Name = "LabelNumber2";
            // 
            // NumericUpDownNumber2
            // 
            this.NumericUpDownNumber2.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.NumericUpDownNumber2.Name = "NumericUpDownNumber2";
            // 
            // LabelKeywords
            // 
            this.LabelKeywords.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelKeywords.AutoSize = true;
            this.LabelKeywords.Text = "Keywords";
            this.LabelKeywords.Name = "LabelKeywords";
            // 
            // TextBoxKeywords
            // 
            this.TextBoxKeywords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TextBoxKeywords.Multiline = true;
            this.TextBoxKeywords.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextBoxKeywords.Name = "TextBoxKeywords";
            // 
            // TableLayoutPanelLists
            // 
            this.TableLayoutPanelLists.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanelLists.ColumnCount = 1;
            this.TableLayoutPanelLists.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanelLists.RowCount = 3;
            this.TableLayoutPanelLists.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.TableLayoutPanelLists.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.TableLayoutPanelLists.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.TableLayoutPanelLists.Controls.Add(this.GroupBoxBoxList, 0, 0);
            this.TableLayoutPanelLists.Controls.Add(this.GroupBoxTagList, 0, 1);
            this.TableLayoutPanelLists.Controls.Add(this.GroupBoxOperationList, 0, 2);
            this.TableLayoutPanelLists.Name = "TableLayoutPanelLists";
            // 
            // GroupBoxBoxList
            // 
            this.GroupBoxBoxList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupBoxBoxList.Controls.Add(this.ListBoxBoxList);
            this.GroupBoxBoxList.Controls.Add(this.FlowLayoutPanelBoxButtons);
            this.GroupBoxBoxList.Name = "GroupBoxBoxList";
            // 
            // ListBoxBoxList
            // 
            this.ListBoxBoxList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListBoxBoxList.IntegralHeight = false;
            this.ListBoxBoxList.Name = "ListBoxBoxList";
            this.ListBoxBoxList.SelectedIndexChanged += new System.EventHandler(this.ListBoxBoxList_SelectedIndexChanged);
            // 
            // FlowLayoutPanelBoxButtons
            // 
            this.FlowLayoutPanelBoxButtons.AutoSize = true;
            this.FlowLayoutPanelBoxButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.FlowLayoutPanelBoxButtons.Controls.Add(this.ButtonBoxAdd);
            this.FlowLayoutPanelBoxButtons.Controls.Add(this.ButtonBoxRename);
            this.FlowLayoutPanelBoxButtons.Controls.Add(this.ButtonBoxDelete);
            this.FlowLayoutPanelBoxButtons.Controls.Add(this.ButtonBoxCopy);
            this.FlowLayoutPanelBoxButtons.Controls.Add(this.ButtonBoxPaste);
            this.FlowLayoutPanelBoxButtons.Name = "FlowLayoutPanelBoxButtons";
            // 
            // ButtonBoxAdd
            // 
            this.ButtonBoxAdd.AutoSize = true;
            this.ButtonBoxAdd.Text = "BoxAdd";
            this.ButtonBoxAdd.Name = "ButtonBoxAdd";
            this.ButtonBoxAdd.Click += new System.EventHandler(this.ButtonBoxAdd_Click);
            // 
            // ButtonBoxRename
            // 
            this.ButtonBoxRename.AutoSize = true;
            this.ButtonBoxRename.Text = "BoxRename";
            this.ButtonBoxRename.Name = "ButtonBoxRename";
            this.ButtonBoxRename.Click += new System.EventHandler(this.ButtonGroupRename_Click);
            // 
            // ButtonBoxDelete
            // 
            this.ButtonBoxDelete.AutoSize = true;
            this.ButtonBoxDelete.Text = "BoxDelete";
            this.ButtonBoxDelete.Name = "ButtonBoxDelete";
            this.ButtonBoxDelete.Click += new System.EventHandler(this.ButtonGroupDelete_Click);
            // 
            // ButtonBoxCopy
            // 
            this.ButtonBoxCopy.AutoSize = true;
            this.ButtonBoxCopy.Text = "BoxCopy";
            this.ButtonBoxCopy.Name = "ButtonBoxCopy";
            this.ButtonBoxCopy.Click += new System.EventHandler(this.ButtonGroupCopy_Click);
            // 
            // ButtonBoxPaste
            // 
            this.ButtonBoxPaste.AutoSize = true;
            this.ButtonBoxPaste.Text = "BoxPaste";
            this.ButtonBoxPaste.Name = "ButtonBoxPaste";
            this.ButtonBoxPaste.Click += new System.EventHandler(this.ButtonGroupPaste_Click);
            // 
            // GroupBoxTagList
            // 
            this.GroupBoxTagList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupBoxTagList.Controls.Add(this.ListBoxTagList);
            this.GroupBoxTagList.Controls.Add(this.FlowLayoutPanelTagButtons);
            this.GroupBoxTagList.Name = "GroupBoxTagList";
            // 
            // ListBoxTagList
            // 
            this.ListBoxTagList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListBoxTagList.IntegralHeight = false;
            this.ListBoxTagList.Name = "ListBoxTagList";
            this.ListBoxTagList.SelectedIndexChanged += new System.EventHandler(this.ListBoxTagList_SelectedIndexChanged);
            // 
            // FlowLayoutPanelTagButtons
            // 
            this.FlowLayoutPanelTagButtons.AutoSize = true;
            this.FlowLayoutPanelTagButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.FlowLayoutPanelTagButtons.Controls.Add(this.ButtonTagAdd);
            this.FlowLayoutPanelTagButtons.Controls.Add(this.ButtonTagRename);
            this.FlowLayoutPanelTagButtons.Controls.Add(this.ButtonTagDelete);
            this.FlowLayoutPanelTagButtons.Controls.Add(this.ButtonTagCopy);
            this.FlowLayoutPanelTagButtons.Controls.Add(this.ButtonTagPaste);
            this.FlowLayoutPanelTagButtons.Name = "FlowLayoutPanelTagButtons";
            // 
            // ButtonTagAdd
            // 
            this.ButtonTagAdd.AutoSize = true;
            this.ButtonTagAdd.Text = "TagAdd";
            this.ButtonTagAdd.Name = "ButtonTagAdd";
            this.ButtonTagAdd.Click += new System.EventHandler(this.ButtonTagAdd_Click);
            // 
            // ButtonTagRename
            // 
            this.ButtonTagRename.AutoSize = true;
            this.ButtonTagRename.Text = "TagRename";
            this.ButtonTagRename.Name = "ButtonTagRename";
            this.ButtonTagRename.Click += new System.EventHandler(this.ButtonGroupRename_Click);
            // 
            // ButtonTagDelete
            // 
            this.ButtonTagDelete.AutoSize = true;
            this.ButtonTagDelete.Text = "TagDelete";
            this.ButtonTagDelete.Name = "ButtonTagDelete";
            this.ButtonTagDelete.Click += new System.EventHandler(this.ButtonGroupDelete_Click);
            // 
            // ButtonTagCopy
            // 
            this.ButtonTagCopy.AutoSize = true;
            this.ButtonTagCopy.Text = "TagCopy";
            this.ButtonTagCopy.Name = "ButtonTagCopy";
            this.ButtonTagCopy.Click += new System.EventHandler(this.ButtonGroupCopy_Click);
            // 
            // ButtonTagPaste
            // 
            this.ButtonTagPaste.AutoSize = true;
            this.ButtonTagPaste.Text = "TagPaste";
            this.ButtonTagPaste.Name = "ButtonTagPaste";
            this.ButtonTagPaste.Click += new System.EventHandler(this.ButtonGroupPaste_Click);
            // 
            // GroupBoxOperationList
            // 
            this.GroupBoxOperationList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupBoxOperationList.Controls.Add(this.ListBoxOperationList);
            this.GroupBoxOperationList.Controls.Add(this.FlowLayoutPanelOperationButtons);
            this.GroupBoxOperationList.Name = "GroupBoxOperationList";
            // 
            // ListBoxOperationList
            // 
            this.ListBoxOperationList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListBoxOperationList.IntegralHeight = false;
            this.ListBoxOperationList.Name = "ListBoxOperationList";
            this.ListBoxOperationList.SelectedIndexChanged += new System.EventHandler(this.ListBoxOperationList_SelectedIndexChanged);
            // 
            // FlowLayoutPanelOperationButtons
            // 
            this.FlowLayoutPanelOperationButtons.AutoSize = true;
            this.FlowLayoutPanelOperationButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.FlowLayoutPanelOperationButtons.Controls.Add(this.ButtonOperationAdd);
            this.FlowLayoutPanelOperationButtons.Controls.Add(this.ButtonOperationEdit);
            this.FlowLayoutPanelOperationButtons.Controls.Add(this.ButtonOperationDelete);
            this.FlowLayoutPanelOperationButtons.Controls.Add(this.ButtonOperationCopy);
            this.FlowLayoutPanelOperationButtons.Controls.Add(this.ButtonOperationPaste);
            this.FlowLayoutPanelOperationButtons.Name = "FlowLayoutPanelOperationButtons";
            // 
            // ButtonOperationAdd
            // 
            this.ButtonOperationAdd.AutoSize = true;
            this.ButtonOperationAdd.Text = "OperationAdd";
            this.ButtonOperationAdd.Name = "ButtonOperationAdd";
            this.ButtonOperationAdd.Click += new System.EventHandler(this.ButtonOperationAdd_Click);
            // 
            // ButtonOperationEdit
            // 
            this.ButtonOperationEdit.AutoSize = true;
            this.ButtonOperationEdit.Text = "OperationEdit";
            this.ButtonOperationEdit.Name = "ButtonOperationEdit";
            this.ButtonOperationEdit.Click += new System.EventHandler(this.ButtonOperationEdit_Click);
            // 
            // ButtonOperationDelete
            // 
            this.ButtonOperationDelete.AutoSize = true;
            this.ButtonOperationDelete.Text = "OperationDelete";
            this.ButtonOperationDelete.Name = "ButtonOperationDelete";
            this.ButtonOperationDelete.Click += new System.EventHandler(this.ButtonOperationDelete_Click);
            // 
            // ButtonOperationCopy
            // 
            this.ButtonOperationCopy.AutoSize = true;
            this.ButtonOperationCopy.Text = "OperationCopy";
            this.ButtonOperationCopy.Name = "ButtonOperationCopy";
            this.ButtonOperationCopy.Click += new System.EventHandler(this.ButtonOperationCopy_Click);
            // 
            // ButtonOperationPaste
            // 
            this.ButtonOperationPaste.AutoSize = true;
            this.ButtonOperationPaste.Text = "OperationPaste";
            this.ButtonOperationPaste.Name = "ButtonOperationPaste";
            this.ButtonOperationPaste.Click += new System.EventHandler(this.ButtonOperationPaste_Click);
            // 
            // TabControlOperation
            // 
            this.TabControlOperation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControlOperation.Enabled = false;
            this.TabControlOperation.Controls.Add(this.TabPageOperation);
            this.TabControlOperation.Controls.Add(this.TabPageUsers);
            this.TabControlOperation.Name = "TabControlOperation";
            // 
            // TabPageOperation
            // 
            this.TabPageOperation.Text = "Operation";
            this.TabPageOperation.Controls.Add(this.TableLayoutPanelOperation);
            this.TabPageOperation.Name = "TabPageOperation";
            // 
            // TableLayoutPanelOperation
            // 
            this.TableLayoutPanelOperation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanelOperation.ColumnCount = 2;
            this.TableLayoutPanelOperation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TableLayoutPanelOperation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanelOperation.RowCount = 10;
            this.TableLayoutPanelOperation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TableLayoutPanelOperation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TableLayoutPanelOperation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TableLayoutPanelOperation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TableLayoutPanelOperation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TableLayoutPanelOperation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TableLayoutPanelOperation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TableLayoutPanelOperation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TableLayoutPanelOperation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TableLayoutPanelOperation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanelOperation.AutoScroll = true;
            this.TableLayoutPanelOperation.Controls.Add(this.LabelTargetType, 0, 0);
            this.TableLayoutPanelOperation.Controls.Add(this.ComboBoxTargetType, 1, 0);
            this.TableLayoutPanelOperation.Controls.Add(this.LabelOption1, 0, 1);
            this.TableLayoutPanelOperation.Controls.Add(this.TextBoxOption1, 1, 1);
            this.TableLayoutPanelOperation.Controls.Add(this.LabelOption2, 0, 2);
            this.TableLayoutPanelOperation.Controls.Add(this.TextBoxOption2, 1, 2);
            this.TableLayoutPanelOperation.Controls.Add(this.LabelOption3, 0, 3);
            this.TableLayoutPanelOperation.Controls.Add(this.TextBoxOption3, 1, 3);
            this.TableLayoutPanelOperation.Controls.Add(this.ButtonSelectFile, 0, 4);
            this.TableLayoutPanelOperation.Controls.Add(this.CheckBoxPreciseSearch, 1, 4);
            this.TableLayoutPanelOperation.Controls.Add(this.LabelVolume, 0, 5);
            this.TableLayoutPanelOperation.Controls.Add(this.NumericUpDownVolume, 1, 5);
            this.TableLayoutPanelOperation.Controls.Add(this.LabelDelay, 0, 6);
            this.TableLayoutPanelOperation.Controls.Add(this.NumericUpDownDelay, 1, 6);
            this.TableLayoutPanelOperation.Controls.Add(this.LabelPosition, 0, 7);
            this.TableLayoutPanelOperation.Controls.Add(this.ComboBoxPosition, 1, 7);
            this.TableLayoutPanelOperation.Controls.Add(this.CheckBoxSubAccount, 1, 8);
            this.TableLayoutPanelOperation.Name = "TableLayoutPanelOperation";
            // 
            // LabelTargetType
            // 
            this.LabelTargetType.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelTargetType.AutoSize = true;
            this.LabelTargetType.Text = "Type";
            this.LabelTargetType.Name = "LabelTargetType";
            // 
            // ComboBoxTargetType
            // 
            this.ComboBoxTargetType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ComboBoxTargetType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxTargetType.Name = "ComboBoxTargetType";
            this.ComboBoxTargetType.SelectedIndexChanged += new System.EventHandler(this.ComboBoxTargetType_SelectedIndexChanged);
            // 
            // LabelOption1
            // 
            this.LabelOption1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelOption1.AutoSize = true;
            this.LabelOption1.Text = "Option 1";
            this.LabelOption1.Name = "LabelOption1";
            // 
            // TextBoxOption1
            // 
            this.TextBoxOption1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TextBoxOption1.Name = "TextBoxOption1";
            // 
            // LabelOption2
            // 
            this.LabelOption2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelOption2.AutoSize = true;
            this.LabelOption2.Text = "Option 2";
            this.LabelOption2.Name = "LabelOption2";
            // 
            // TextBoxOption2
            // 
            this.TextBoxOption2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TextBoxOption2.Name = "TextBoxOption2";
            // 
            // LabelOption3
            // 
            this.LabelOption3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelOption3.AutoSize = true;
            this.LabelOption3.Text = "Option 3";
            this.LabelOption3.Name = "LabelOption3";
            // 
            // TextBoxOption3
            // 
            this.TextBoxOption3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TextBoxOption3.Name = "TextBoxOption3";
            // 
            // ButtonSelectFile
            // 
            this.ButtonSelectFile.AutoSize = true;
            this.ButtonSelectFile.Text = "SelectFile";
            this.ButtonSelectFile.Name = "ButtonSelectFile";
            this.ButtonSelectFile.Click += new System.EventHandler(this.ButtonSelectFile_Click);
            // 
            // CheckBoxPreciseSearch
            // 
            this.CheckBoxPreciseSearch.AutoSize = true;
            this.CheckBoxPreciseSearch.Text = "Precise";
            this.CheckBoxPreciseSearch.Name = "CheckBoxPreciseSearch";
            // 
            // CheckBoxSubAccount
            // 
            this.CheckBoxSubAccount.AutoSize = true;
            this.CheckBoxSubAccount.Text = "Sub account";
            this.CheckBoxSubAccount.Name = "CheckBoxSubAccount";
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
            // TabPageUsers
            // 
            this.TabPageUsers.Text = "Users";
            this.TabPageUsers.Controls.Add(this.TableLayoutPanelUsers);
            this.TabPageUsers.Name = "TabPageUsers";
            // 
            // TableLayoutPanelUsers
            // 
            this.TableLayoutPanelUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanelUsers.ColumnCount = 3;
            this.TableLayoutPanelUsers.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TableLayoutPanelUsers.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanelUsers.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanelUsers.RowCount = 3;
            this.TableLayoutPanelUsers.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TableLayoutPanelUsers.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanelUsers.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanelUsers.Controls.Add(this.LabelAllowed, 1, 0);
            this.TableLayoutPanelUsers.Controls.Add(this.LabelDenied, 2, 0);
            this.TableLayoutPanelUsers.Controls.Add(this.LabelRoles, 0, 1);
            this.TableLayoutPanelUsers.Controls.Add(this.CheckedListBoxAllowed, 1, 1);
            this.TableLayoutPanelUsers.Controls.Add(this.CheckedListBoxDenied, 2, 1);
            this.TableLayoutPanelUsers.Controls.Add(this.LabelUsers, 0, 2);
            this.TableLayoutPanelUsers.Controls.Add(this.TextBoxAllowedUsers, 1, 2);
            this.TableLayoutPanelUsers.Controls.Add(this.TextBoxDeniedUsers, 2, 2);
            this.TableLayoutPanelUsers.Name = "TableLayoutPanelUsers";
            // 
            // LabelAllowed
            // 
            this.LabelAllowed.AutoSize = true;
            this.LabelAllowed.Text = "Allowed";
            this.LabelAllowed.Name = "LabelAllowed";
            // 
            // LabelDenied
            // 
            this.LabelDenied.AutoSize = true;
            this.LabelDenied.Text = "Denied";
            this.LabelDenied.Name = "LabelDenied";
            // 
            // LabelRoles
            // 
            this.LabelRoles.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelRoles.AutoSize = true;
            this.LabelRoles.Text = "Roles";
            this.LabelRoles.Name = "LabelRoles";
            // 
            // LabelUsers
            // 
            this.LabelUsers.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LabelUsers.AutoSize = true;
            this.LabelUsers.Text = "Users";
            this.LabelUsers.Name = "LabelUsers";
            // 
            // CheckedListBoxAllowed
            // 
            this.CheckedListBoxAllowed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CheckedListBoxAllowed.CheckOnClick = true;
            this.CheckedListBoxAllowed.IntegralHeight = false;
            this.CheckedListBoxAllowed.Name = "CheckedListBoxAllowed";
            // 
            // TextBoxAllowedUsers
            // 
            this.TextBoxAllowedUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TextBoxAllowedUsers.Multiline = true;
            this.TextBoxAllowedUsers.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextBoxAllowedUsers.Name = "TextBoxAllowedUsers";
            // 
            // CheckedListBoxDenied
            // 
            this.CheckedListBoxDenied.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CheckedListBoxDenied.CheckOnClick = true;
            this.CheckedListBoxDenied.IntegralHeight = false;
            this.CheckedListBoxDenied.Name = "CheckedListBoxDenied";
            // 
            // TextBoxDeniedUsers
            // 
            this.TextBoxDeniedUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TextBoxDeniedUsers.Multiline = true;
            this.TextBoxDeniedUsers.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextBoxDeniedUsers.Name = "TextBoxDeniedUsers";
            // 
            // ButtonSaveAndClose
            // 
            this.ButtonSaveAndClose.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ButtonSaveAndClose.AutoSize = true;
            this.ButtonSaveAndClose.Text = "Save and Close";
            this.ButtonSaveAndClose.Name = "ButtonSaveAndClose";
            this.ButtonSaveAndClose.Click += new System.EventHandler(this.ButtonSaveAndClose_Click);
            // 
            // TwitchEventSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 660);
            this.MinimumSize = new System.Drawing.Size(800, 520);
            this.Text = "TwitchEventSettingForm";
            this.Controls.Add(this.TableLayoutPanelMain);
            this.Name = "TwitchEventSettingForm";
            this.Load += new System.EventHandler(this.TwitchEventSettingForm_Load);
            this.Shown += new System.EventHandler(this.TwitchEventSettingForm_Shown);
            this.TableLayoutPanelMain.ResumeLayout(false);
            this.TableLayoutPanelMain.PerformLayout();
            this.TableLayoutPanelLeft.ResumeLayout(false);
            this.TableLayoutPanelLeft.PerformLayout();
            this.GroupBoxTriggerList.ResumeLayout(false);
            this.GroupBoxTriggerList.PerformLayout();
            this.FlowLayoutPanelTriggerButtons.ResumeLayout(false);
            this.FlowLayoutPanelTriggerButtons.PerformLayout();
            this.GroupBoxTriggerSettings.ResumeLayout(false);
            this.GroupBoxTriggerSettings.PerformLayout();
            this.TableLayoutPanelTrigger.ResumeLayout(false);
            this.TableLayoutPanelTrigger.PerformLayout();
            this.FlowLayoutPanelKeyList.ResumeLayout(false);
            this.FlowLayoutPanelKeyList.PerformLayout();
            this.TableLayoutPanelLists.ResumeLayout(false);
            this.TableLayoutPanelLists.PerformLayout();
            this.GroupBoxBoxList.ResumeLayout(false);
            this.GroupBoxBoxList.PerformLayout();
            this.FlowLayoutPanelBoxButtons.ResumeLayout(false);
            this.FlowLayoutPanelBoxButtons.PerformLayout();
            this.GroupBoxTagList.ResumeLayout(false);
            this.GroupBoxTagList.PerformLayout();
            this.FlowLayoutPanelTagButtons.ResumeLayout(false);
            this.FlowLayoutPanelTagButtons.PerformLayout();
            this.GroupBoxOperationList.ResumeLayout(false);
            this.GroupBoxOperationList.PerformLayout();
            this.FlowLayoutPanelOperationButtons.ResumeLayout(false);
            this.FlowLayoutPanelOperationButtons.PerformLayout();
            this.TabControlOperation.ResumeLayout(false);
            this.TabPageOperation.ResumeLayout(false);
            this.TableLayoutPanelOperation.ResumeLayout(false);
            this.TableLayoutPanelOperation.PerformLayout();
            this.TabPageUsers.ResumeLayout(false);
            this.TableLayoutPanelUsers.ResumeLayout(false);
            this.TableLayoutPanelUsers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownNumber1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownNumber2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownDelay)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
