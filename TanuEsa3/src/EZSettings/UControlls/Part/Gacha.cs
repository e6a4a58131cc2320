/*
 * Provides a two-tab settings control: one tab edits a single file setting and the other builds a
 * weighted list of file groups. Callers read IsGacha to learn which tab is active, then read
 * either SingleFile or GachaFiles. On the group tab, ListBoxGachaFileGroupList holds
 * FileGroupWithWeight items, and its selected index is the cursor that every group handler reads.
 * Selecting a group fills ListBoxFileList with that group's files and enables the editing panel.
 * Selecting a file loads it into the embedded gachaSF editor, and the editor's FileSelected event
 * copies each edit back into that same list item. The weight spinner writes its value back to the
 * selected group on every change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using L13n = TE3BaseLibraries.L13n;

namespace TanuEsa3.EZSettings.UControlls.Part
{
    /// <summary>
    /// SingleFileとガチャのまとめ
    /// </summary>
    public class Gacha : UserControl
    {
        /// <summary>
        /// シングルかガチャかを返す
        /// </summary>
        public bool IsGacha
        {
            // Depends on the tab order set in InitializeComponent, where index 0 is the Single
            // page and index 1 is the Gacha page. Reordering the pages changes this result. The
            // null check keeps it false if it is read before InitializeComponent runs.
            get
            {
                // 0:Single
                // 1:Gacha
                return TabControlGacha != null && TabControlGacha.SelectedIndex == 1;
            }
        }

        /// <summary>
        /// Singleのコンポーネント
        /// </summary>
        public SingleFileSetting SingleFile
        {
            get
            {
                // The value comes from the embedded editor on the Single tab, not from a field of
                // this class, so it reflects whatever that editor holds at the moment it is read.
                return singleFile.FileSetting;
            }
        }

        /// <summary>
        /// Gacha用のコンポーネント
        /// </summary>
        public List<FileGroupWithWeight> GachaFiles
        {
            get
            {
                // A new list is built on every read, so adding items to or removing items from the
                // returned list does not change the list box.
                List<FileGroupWithWeight> result =
                    new List<FileGroupWithWeight>();

                // Only ButtonAddGroup_Click adds items to this list, so every item is a
                // FileGroupWithWeight. Anything else added there would make the cast throw.
                foreach (object lbg in ListBoxGachaFileGroupList.Items)
                {
                    result.Add((FileGroupWithWeight)lbg);
                }

                // Groups come back in list box order; with no groups added the result is an empty
                // list, never null.
                return result;
            }
        }

        // SetDefaultファイルを提供するようになる
        readonly SingleFile singleFile = new SingleFile();
        // グループ間のデフォルトは触ってほしくないのでガチャ側に追加
        readonly SingleFile gachaSF = new SingleFile();

        /// <summary>
        /// Only ever incremented, so removing a group never frees its number for reuse.
        /// </summary>
        int GroupCount = 1;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Gacha()
        {
            // コンポーネントの作成
            this.InitializeComponent();

            // These assignments must follow InitializeComponent, which creates the controls; each
            // replaces the designer's English text with the result of L13n.Tp called with "EZ
            // Settings" as its first argument.
            this.TabPageSingleFile.Text
                = L13n.Tp("EZ Settings", "Single");
            this.TabPageGacha.Text
                = L13n.Tp("EZ Settings", "Gacha");

            this.LabelFileGroupList.Text
                = L13n.Tp("EZ Settings", "File Group List");
            this.ButtonAddGroup.Text
                = L13n.Tp("EZ Settings", "Add");
            this.ButtonRemoveGroup.Text
                = L13n.Tp("EZ Settings", "Remove");

            this.LabelGachaFrequency.Text
                = L13n.Tp("EZ Settings", "Frequency of Group");
            this.LabelFileList.Text
                = L13n.Tp("EZ Settings", "File List (these will be shown simultaneously)");
            // Only the prefix is set here; the selected group's name is appended when a group is
            // chosen in ListBoxGachaFileGroupList_SelectedIndexChanged.
            this.LabelFileGroupTitle.Text
                = L13n.Tp("EZ Settings", "File Group Name: ");
            this.ButtonAddFile.Text
                = L13n.Tp("EZ Settings", "Add File");
            this.ButtonRemoveFile.Text
                = L13n.Tp("EZ Settings", "Remove File");

            // Fill docking makes each editor take up its whole host once it is added below, the
            // tab page for singleFile and PanelGacha for gachaSF.
            singleFile.Dock = DockStyle.Fill;
            gachaSF.Dock = DockStyle.Fill;

            // This subscription is the only path that carries edits made in gachaSF back into the
            // selected file of the selected group.
            gachaSF.FileSelected += this.GachaSF_FileSelected;

            // Replaces the designer's "Group 1" with the localized text and moves GroupCount from
            // 1 to 2.
            GroupNameUpdate();

            // コンポーネントの追加
            TabPageSingleFile.Controls.Add(singleFile);
            // gachaSF sits inside TableLayoutPanelFileGroup, which starts disabled, so it cannot
            // be edited until a group is selected.
            PanelGacha.Controls.Add(gachaSF);
        }

        /// <summary>
        /// 表示名を更新する
        /// </summary>
        private void GroupNameUpdate()
        {
            // Post-increment: the first call shows "Group 1" and leaves GroupCount at 2, and each
            // later call shows the next number. The suggested name is not checked against existing
            // groups.
            this.TextBoxFileGroupName.Text
                = L13n.Tp("EZ Settings", "Group") + " " + GroupCount++;
        }

        /// <summary>
        /// 一つ目のプレイヤーで選択されたファイルを
        /// 選択された位置にコピーする
        /// </summary>
        private void GachaSF_FileSelected()
        {
            // グループと要素が選択されていれば続行
            if (this.ListBoxGachaFileGroupList.SelectedIndex > -1
                    &&
                this.ListBoxGachaFileGroupList.Items[ListBoxGachaFileGroupList.SelectedIndex]
                is FileGroupWithWeight
                    &&
                this.ListBoxFileList.SelectedIndex > -1)
            {
                // The file list index equals the index in gfg.Files, because both places that fill
                // ListBoxFileList add the files in list order.
                if (this.ListBoxFileList.Items[ListBoxFileList.SelectedIndex]
                    is SingleFileSetting ss)
                {
                    // This writes into the existing item in place, so the Items collection does
                    // not change. Refresh is needed to repaint its ToString text.
                    ss.SetValueFrom(gachaSF.FileSetting);
                    this.ListBoxFileList.Refresh();
                }
            }
        }

        /// <summary>
        /// Singleのデフォルトファイルを受け取る
        /// </summary>
        /// <param name="dFile">デフォルトファイル名</param>
        public void SetDefaultSingle(string dFile)
        {
            // Only the Single tab's editor is changed; the gacha groups and gachaSF are left as
            // they are.
            singleFile.FileName = dFile;
        }

        #region Event Handler
        /// <summary>
        /// Nothing happens unless a group is selected; the new file is appended to the end of that
        /// group's Files, so it appears last in the file list.
        /// </summary>
        private void ButtonAddFile_Click(object sender, EventArgs e)
        {
            // グループが選択されていれば
            if (ListBoxGachaFileGroupList.SelectedIndex > -1)
            {
                // 読み込んだデータがガチャリストクラスであれば
                if (ListBoxGachaFileGroupList.Items[ListBoxGachaFileGroupList.SelectedIndex]
                        is FileGroupWithWeight gfg)
                {
                    // A new file starts with an empty FileName and these fixed defaults until it
                    // is edited through gachaSF.
                    gfg.Files.Add(new SingleFileSetting
                    {
                        FileName = string.Empty,
                        PosInt = (int)Pos.Base.MiddleCenter,
                        IsRandomPos = false,
                        Duration = 5,
                        Size = 100,
                        Volume = 100
                    });

                    // リストボックスを更新
                    // Rebuilding the list clears the file selection, so nothing is left for
                    // gachaSF to edit until a file is chosen again.
                    UpdateGachaFileGroup();

                    // gachaSF is not reset here, so it may still show the previous file's values;
                    // disabling it stops those values from being edited while no file is selected.
                    gachaSF.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Both a group and a file must be selected, because the file list's selected index is used
        /// directly as the index into gfg.Files.
        /// </summary>
        private void ButtonRemoveFile_Click(object sender, EventArgs e)
        {
            // グループが選択されていれば
            if (ListBoxGachaFileGroupList.SelectedIndex > -1)
            {
                // 読み込んだデータがガチャリストクラスであれば
                if (ListBoxGachaFileGroupList.Items[ListBoxGachaFileGroupList.SelectedIndex]
                        is FileGroupWithWeight gfg
                        &&
                    ListBoxFileList.SelectedIndex > -1)
                {
                    // 選択されたファイルを削除
                    gfg.Files.RemoveAt(ListBoxFileList.SelectedIndex);
                    // Rebuilding the list clears the file selection, so nothing is left for
                    // gachaSF to edit.
                    UpdateGachaFileGroup();

                    // As in ButtonAddFile_Click, the editor keeps its old values, so it is
                    // disabled rather than left open with no file behind it.
                    gachaSF.Enabled = false;
                }
            }
        }

        /// <summary>
        /// ガチャ用のリストボックスを更新する
        /// </summary>
        private void UpdateGachaFileGroup()
        {
            // グループが選択されていれば
            if (ListBoxGachaFileGroupList.SelectedIndex > -1)
            {
                // 読み込んだデータがガチャリストクラスであれば
                if (ListBoxGachaFileGroupList.Items[ListBoxGachaFileGroupList.SelectedIndex]
                        is FileGroupWithWeight gfg)
                {
                    // Suspending layout while the list is refilled avoids a relayout for every
                    // Add.
                    ListBoxFileList.SuspendLayout();

                    // The list is rebuilt from gfg.Files rather than patched, so after any add or
                    // remove it matches the group exactly and in the same order.
                    ListBoxFileList.Items.Clear();

                    foreach (var singleItem in gfg.Files)
                    {
                        ListBoxFileList.Items.Add(singleItem);
                    }

                    // false: layout is not forced now, only allowed again.
                    ListBoxFileList.ResumeLayout(false);

                    // 編集ボックス以外で
                    // 編集後の値を更新するために必要
                    ListBoxGachaFileGroupList.Refresh();
                }
            }
        }

        /// <summary>
        /// An empty name or a name already used by another group is ignored without any message;
        /// otherwise a new group is added with no files and with the spinner's current value as its
        /// weight.
        /// </summary>
        private void ButtonAddGroup_Click(object sender, EventArgs e)
        {
            // 表示名を取得
            string displayName = TextBoxFileGroupName.Text;

            // 空でない場合
            if (!string.IsNullOrEmpty(displayName))
            {
                // 名称が重複していなければ
                foreach (var fgo in ListBoxGachaFileGroupList.Items)
                {
                    // string == is an ordinal, case-sensitive comparison, so "group 1" and "Group
                    // 1" can coexist. A duplicate name returns without any message.
                    if (fgo is FileGroupWithWeight fgs
                            &&
                        fgs.DisplayName == displayName)
                    {
                        // 終了
                        return;
                    }
                }

                // Floor drops any fraction, e.g. 12.7 becomes 12. The spinner range is 0 to 10000,
                // so a weight of 0 is accepted.
                FileGroupWithWeight fg
                    = new FileGroupWithWeight
                    {
                        DisplayName = displayName,
                        Weight = decimal.Floor(NumericUpDownWeight.Value),
                        Files = new List<SingleFileSetting>()
                    };

                // The new group goes to the end of the list and is not selected, so the user must
                // click it before adding files.
                ListBoxGachaFileGroupList.Items
                    .Add(fg);

                // Clearing the selection raises SelectedIndexChanged if a group was selected,
                // which disables the group editing panel.
                ListBoxGachaFileGroupList
                    .SelectedIndex = -1;

                // Clearing the group selection leaves no file to edit, so the editor is closed as
                // well.
                gachaSF.Enabled = false;

                // The suggested name advances only after a successful add. For example, after
                // construction the box shows "Group 1" and GroupCount is 2; adding that group
                // changes the box to "Group 2" and GroupCount to 3. A rejected name leaves both
                // unchanged.
                GroupNameUpdate();
            }
        }

        /// <summary>
        /// The file list keeps showing the removed group's files, so the whole editing panel is
        /// disabled instead of cleared.
        /// </summary>
        private void ButtonRemoveGroup_Click(object sender, EventArgs e)
        {
            // グループが選択されていたら
            if (ListBoxGachaFileGroupList.SelectedIndex > -1)
            {
                // 削除開始
                ListBoxGachaFileGroupList.Items
                    .RemoveAt(ListBoxGachaFileGroupList.SelectedIndex);

                // アイテムの枠組み自体を編集不可にする
                TableLayoutPanelFileGroup.Enabled = false;

                // ここからListBoxだけ更新
                ListBoxGachaFileGroupList.Refresh();
            }
        }

        // グループ編集
        private void ListBoxGachaFileGroupList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 選択されていれば
            if (ListBoxGachaFileGroupList.SelectedIndex > -1)
            {
                // 読み込んだデータがガチャリストクラスであれば
                if (ListBoxGachaFileGroupList.Items[ListBoxGachaFileGroupList.SelectedIndex]
                        is FileGroupWithWeight gfg)
                {
                    // 数少ない、必要な値を取りにに行くやつ
                    LabelFileGroupTitle.Text
                        = L13n.Tp("EZ Settings", "File Group Name: ") + gfg.DisplayName;

                    // This raises NumericUpDownWeight_ValueChanged, which writes the floored value
                    // back to this same group. The value must lie between the spinner's Minimum
                    // and Maximum, or the setter throws.
                    NumericUpDownWeight.Value = gfg.Weight;

                    // ファイルリストをすべて追加
                    ListBoxFileList.Items.Clear();
                    // Adds the files in list order, so the file list index matches the gfg.Files
                    // index used by removal and copy-back.
                    foreach (var sflt in gfg.Files)
                    {
                        ListBoxFileList.Items.Add(sflt);
                    }

                    // 編集を受け持つPlayerを消去
                    gachaSF.ResetField();
                    // Stays disabled until a file is chosen in ListBoxFileList, so
                    // GachaSF_FileSelected cannot copy into a file of a different group.
                    gachaSF.Enabled = false;

                    // すべての編集を受け持つパネルの編集を可能に
                    TableLayoutPanelFileGroup.Enabled = true;
                }
            }
            else
            {
                // 選択が解除された

                // 編集先のパネルを操作不能にする
                TableLayoutPanelFileGroup.Enabled = false;
            }
        }

        /// <summary>
        /// The editor is enabled only while a file is selected; the else branch covers a cleared
        /// selection, including the list being emptied or refilled.
        /// </summary>
        private void ListBoxFileList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // グループの中から特定の選択されていれば
            if (ListBoxFileList.SelectedIndex > -1)
            {
                if (ListBoxFileList.Items[ListBoxFileList.SelectedIndex]
                    is SingleFileSetting ss)
                {
                    // Loads the chosen file into the editor. Later edits come back through
                    // GachaSF_FileSelected.
                    gachaSF.ResetField(ss);

                    // editを操作可能に
                    gachaSF.Enabled = true;
                }
            }
            else
            {
                // Without this, edits could still reach GachaSF_FileSelected, which would find no
                // selected file and drop them.
                gachaSF.Enabled = false;
            }
        }

        /// <summary>
        /// Fires both for user edits and when a group is selected, where the value comes from that
        /// group.
        /// </summary>
        private void NumericUpDownWeight_ValueChanged(object sender, EventArgs e)
        {
            // グループが選択されていれば
            if (ListBoxGachaFileGroupList.SelectedIndex > -1)
            {
                // 読み込んだデータがガチャリストクラスであれば
                if (ListBoxGachaFileGroupList.Items[ListBoxGachaFileGroupList.SelectedIndex]
                        is FileGroupWithWeight gfg)
                {
                    // Floor keeps the stored weight a whole number even if the spinner holds a
                    // fraction; for example, 7.9 is stored as 7.
                    gfg.Weight = decimal.Floor(NumericUpDownWeight.Value);

                    // 編集ボックス以外で
                    // 編集後の値を更新するために必要
                    ListBoxGachaFileGroupList.Refresh();
                }
            }
        }

        /// <summary>
        /// Shared by both owner-drawn list boxes.
        /// </summary>
        private void ListBoxGeneral_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Both list boxes use OwnerDrawFixed, so nothing is painted unless this handler draws
            // the background, the text and the focus rectangle itself.
            e.DrawBackground();
            // e.Index is -1 when an empty list is drawn, for example while it has focus, so only
            // the background and focus rectangle are painted.
            if (e.Index > -1)
            {
                using (Brush br = new SolidBrush(e.ForeColor))
                {
                    // The text is each item's ToString, so FileGroupWithWeight and
                    // SingleFileSetting decide what the lists show, and the Refresh calls
                    // elsewhere repaint through this line. The brush is disposed after each item
                    // is drawn.
                    e.Graphics.DrawString(((ListBox)sender).Items[e.Index].ToString(), e.Font, br, e.Bounds);
                }
            }
            e.DrawFocusRectangle();
        }
        #endregion

        #region Components
        /// <summary> 
        /// 必要なデザイナー変数です。
        ///  </summary>
        private IContainer components;

        private System.Windows.Forms.TabControl TabControlGacha;
        private System.Windows.Forms.TabPage TabPageSingleFile;
        private System.Windows.Forms.TabPage TabPageGacha;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelGacha;
        /// <summary>
        /// Holds FileGroupWithWeight objects, and its selected index is the shared cursor read by
        /// the file buttons, the weight spinner and the file editor callback.
        /// </summary>
        private System.Windows.Forms.ListBox ListBoxGachaFileGroupList;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelFileGroupList;
        private System.Windows.Forms.Label LabelFileGroupList;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelFileGroupListButtons;
        private System.Windows.Forms.Button ButtonRemoveGroup;
        private System.Windows.Forms.Button ButtonAddGroup;
        private System.Windows.Forms.TextBox TextBoxFileGroupName;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelFileGroup;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label LabelFileGroupTitle;
        private System.Windows.Forms.Label LabelPercent;
        /// <summary>
        /// Its range is 0 to 10000 and it starts at 10, as set in InitializeComponent; a new group
        /// takes whatever value the spinner shows when Add is clicked.
        /// </summary>
        private System.Windows.Forms.NumericUpDown NumericUpDownWeight;
        private System.Windows.Forms.Label LabelGachaFrequency;
        private System.Windows.Forms.Label LabelFileList;
        /// <summary>
        /// Its items mirror the selected group's Files in the same order, which removal and
        /// copy-back rely on.
        /// </summary>
        private System.Windows.Forms.ListBox ListBoxFileList;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Button ButtonAddFile;
        private System.Windows.Forms.Button ButtonRemoveFile;
        /// <summary>
        /// Empty in the designer; the constructor places gachaSF here.
        /// </summary>
        private System.Windows.Forms.Panel PanelGacha;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here; singleFile and gachaSF are child
            // controls added by the constructor, so they are disposed through the control tree by
            // base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.TabControlGacha = new System.Windows.Forms.TabControl();
            this.TabPageSingleFile = new System.Windows.Forms.TabPage();
            this.TabPageGacha = new System.Windows.Forms.TabPage();
            this.TableLayoutPanelGacha = new System.Windows.Forms.TableLayoutPanel();
            this.TableLayoutPanelFileGroupList = new System.Windows.Forms.TableLayoutPanel();
            this.ListBoxGachaFileGroupList = new System.Windows.Forms.ListBox();
            this.LabelFileGroupList = new System.Windows.Forms.Label();
            this.TableLayoutPanelFileGroupListButtons = new System.Windows.Forms.TableLayoutPanel();
            this.ButtonRemoveGroup = new System.Windows.Forms.Button();
            this.ButtonAddGroup = new System.Windows.Forms.Button();
            this.TextBoxFileGroupName = new System.Windows.Forms.TextBox();
            this.TableLayoutPanelFileGroup = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.LabelPercent = new System.Windows.Forms.Label();
            this.NumericUpDownWeight = new System.Windows.Forms.NumericUpDown();
            this.LabelGachaFrequency = new System.Windows.Forms.Label();
            this.LabelFileGroupTitle = new System.Windows.Forms.Label();
            this.LabelFileList = new System.Windows.Forms.Label();
            this.ListBoxFileList = new System.Windows.Forms.ListBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.ButtonAddFile = new System.Windows.Forms.Button();
            this.ButtonRemoveFile = new System.Windows.Forms.Button();
            this.PanelGacha = new System.Windows.Forms.Panel();
            this.TabControlGacha.SuspendLayout();
            this.TabPageGacha.SuspendLayout();
            this.TableLayoutPanelGacha.SuspendLayout();
            this.TableLayoutPanelFileGroupList.SuspendLayout();
            this.TableLayoutPanelFileGroupListButtons.SuspendLayout();
            this.TableLayoutPanelFileGroup.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownWeight)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabControlGacha
            // 
            this.TabControlGacha.Controls.Add(this.TabPageSingleFile);
            this.TabControlGacha.Controls.Add(this.TabPageGacha);
            this.TabControlGacha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControlGacha.Location = new System.Drawing.Point(0, 0);
            this.TabControlGacha.Name = "TabControlGacha";
            this.TabControlGacha.SelectedIndex = 0;
            this.TabControlGacha.Size = new System.Drawing.Size(494, 400);
            this.TabControlGacha.TabIndex = 0;
            // 
            // TabPageSingleFile
            // 
            this.TabPageSingleFile.Location = new System.Drawing.Point(4, 22);
            this.TabPageSingleFile.Name = "TabPageSingleFile";
            this.TabPageSingleFile.Padding = new System.Windows.Forms.Padding(3);
            this.TabPageSingleFile.Size = new System.Drawing.Size(486, 374);
            this.TabPageSingleFile.TabIndex = 0;
            this.TabPageSingleFile.Text = "Single";
            this.TabPageSingleFile.UseVisualStyleBackColor = true;
            // 
            // TabPageGacha
            // 
            this.TabPageGacha.Controls.Add(this.TableLayoutPanelGacha);
            this.TabPageGacha.Location = new System.Drawing.Point(4, 22);
            this.TabPageGacha.Name = "TabPageGacha";
            this.TabPageGacha.Padding = new System.Windows.Forms.Padding(3);
            this.TabPageGacha.Size = new System.Drawing.Size(486, 374);
            this.TabPageGacha.TabIndex = 1;
            this.TabPageGacha.Text = "Gacha";
            this.TabPageGacha.UseVisualStyleBackColor = true;
            // 
            // TableLayoutPanelGacha
            // 
            this.TableLayoutPanelGacha.ColumnCount = 2;
            this.TableLayoutPanelGacha.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.875F));
            this.TableLayoutPanelGacha.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 68.125F));
            this.TableLayoutPanelGacha.Controls.Add(this.TableLayoutPanelFileGroupList, 0, 0);
            this.TableLayoutPanelGacha.Controls.Add(this.TableLayoutPanelFileGroup, 1, 0);
            this.TableLayoutPanelGacha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanelGacha.Location = new System.Drawing.Point(3, 3);
            this.TableLayoutPanelGacha.Name = "TableLayoutPanelGacha";
            this.TableLayoutPanelGacha.RowCount = 1;
            this.TableLayoutPanelGacha.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanelGacha.Size = new System.Drawing.Size(480, 368);
            this.TableLayoutPanelGacha.TabIndex = 0;
            // 
            // TableLayoutPanelFileGroupList
            // 
            this.TableLayoutPanelFileGroupList.ColumnCount = 1;
            this.TableLayoutPanelFileGroupList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanelFileGroupList.Controls.Add(this.ListBoxGachaFileGroupList, 0, 1);
            this.TableLayoutPanelFileGroupList.Controls.Add(this.LabelFileGroupList, 0, 0);
            this.TableLayoutPanelFileGroupList.Controls.Add(this.TableLayoutPanelFileGroupListButtons, 0, 3);
            this.TableLayoutPanelFileGroupList.Controls.Add(this.TextBoxFileGroupName, 0, 2);
            this.TableLayoutPanelFileGroupList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanelFileGroupList.Location = new System.Drawing.Point(3, 3);
            this.TableLayoutPanelFileGroupList.Name = "TableLayoutPanelFileGroupList";
            this.TableLayoutPanelFileGroupList.RowCount = 4;
            this.TableLayoutPanelFileGroupList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.TableLayoutPanelFileGroupList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanelFileGroupList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TableLayoutPanelFileGroupList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.TableLayoutPanelFileGroupList.Size = new System.Drawing.Size(147, 362);
            this.TableLayoutPanelFileGroupList.TabIndex = 1;
            // 
            // ListBoxGachaFileGroupList
            // 
            this.ListBoxGachaFileGroupList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListBoxGachaFileGroupList.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ListBoxGachaFileGroupList.FormattingEnabled = true;
            this.ListBoxGachaFileGroupList.ItemHeight = 12;
            this.ListBoxGachaFileGroupList.Location = new System.Drawing.Point(3, 21);
            this.ListBoxGachaFileGroupList.Name = "ListBoxGachaFileGroupList";
            this.ListBoxGachaFileGroupList.Size = new System.Drawing.Size(141, 268);
            this.ListBoxGachaFileGroupList.TabIndex = 0;
            this.ListBoxGachaFileGroupList.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ListBoxGeneral_DrawItem);
            this.ListBoxGachaFileGroupList.SelectedIndexChanged += new System.EventHandler(this.ListBoxGachaFileGroupList_SelectedIndexChanged);
            // 
            // LabelFileGroupList
            // 
            this.LabelFileGroupList.AutoSize = true;
            this.LabelFileGroupList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelFileGroupList.Location = new System.Drawing.Point(3, 0);
            this.LabelFileGroupList.Name = "LabelFileGroupList";
            this.LabelFileGroupList.Size = new System.Drawing.Size(141, 18);
            this.LabelFileGroupList.TabIndex = 1;
            this.LabelFileGroupList.Text = "File Group List";
            this.LabelFileGroupList.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // TableLayoutPanelFileGroupListButtons
            // 
            this.TableLayoutPanelFileGroupListButtons.ColumnCount = 2;
            this.TableLayoutPanelFileGroupListButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanelFileGroupListButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanelFileGroupListButtons.Controls.Add(this.ButtonRemoveGroup, 1, 0);
            this.TableLayoutPanelFileGroupListButtons.Controls.Add(this.ButtonAddGroup, 0, 0);
            this.TableLayoutPanelFileGroupListButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanelFileGroupListButtons.Location = new System.Drawing.Point(3, 325);
            this.TableLayoutPanelFileGroupListButtons.Name = "TableLayoutPanelFileGroupListButtons";
            this.TableLayoutPanelFileGroupListButtons.RowCount = 1;
            this.TableLayoutPanelFileGroupListButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanelFileGroupListButtons.Size = new System.Drawing.Size(141, 34);
            this.TableLayoutPanelFileGroupListButtons.TabIndex = 2;
            // 
            // ButtonRemoveGroup
            // 
            this.ButtonRemoveGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ButtonRemoveGroup.Location = new System.Drawing.Point(73, 3);
            this.ButtonRemoveGroup.Name = "ButtonRemoveGroup";
            this.ButtonRemoveGroup.Size = new System.Drawing.Size(65, 28);
            this.ButtonRemoveGroup.TabIndex = 1;
            this.ButtonRemoveGroup.Text = "remove";
            this.ButtonRemoveGroup.UseVisualStyleBackColor = true;
            this.ButtonRemoveGroup.Click += new System.EventHandler(this.ButtonRemoveGroup_Click);
            // 
            // ButtonAddGroup
            // 
            this.ButtonAddGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ButtonAddGroup.Location = new System.Drawing.Point(3, 3);
            this.ButtonAddGroup.Name = "ButtonAddGroup";
            this.ButtonAddGroup.Size = new System.Drawing.Size(64, 28);
            this.ButtonAddGroup.TabIndex = 0;
            this.ButtonAddGroup.Text = "add";
            this.ButtonAddGroup.UseVisualStyleBackColor = true;
            this.ButtonAddGroup.Click += new System.EventHandler(this.ButtonAddGroup_Click);
            // 
            // TextBoxFileGroupName
            // 
            this.TextBoxFileGroupName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBoxFileGroupName.Location = new System.Drawing.Point(3, 297);
            this.TextBoxFileGroupName.Name = "TextBoxFileGroupName";
            this.TextBoxFileGroupName.Size = new System.Drawing.Size(141, 19);
            this.TextBoxFileGroupName.TabIndex = 3;
            this.TextBoxFileGroupName.Text = "Group 1";
            this.TextBoxFileGroupName.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TableLayoutPanelFileGroup
            // 
            this.TableLayoutPanelFileGroup.ColumnCount = 1;
            this.TableLayoutPanelFileGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanelFileGroup.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.TableLayoutPanelFileGroup.Controls.Add(this.LabelFileGroupTitle, 0, 0);
            this.TableLayoutPanelFileGroup.Controls.Add(this.LabelFileList, 0, 2);
            this.TableLayoutPanelFileGroup.Controls.Add(this.ListBoxFileList, 0, 3);
            this.TableLayoutPanelFileGroup.Controls.Add(this.tableLayoutPanel3, 0, 5);
            this.TableLayoutPanelFileGroup.Controls.Add(this.PanelGacha, 0, 4);
            this.TableLayoutPanelFileGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanelFileGroup.Enabled = false;
            this.TableLayoutPanelFileGroup.Location = new System.Drawing.Point(156, 3);
            this.TableLayoutPanelFileGroup.Name = "TableLayoutPanelFileGroup";
            this.TableLayoutPanelFileGroup.RowCount = 6;
            this.TableLayoutPanelFileGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutPanelFileGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.TableLayoutPanelFileGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutPanelFileGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanelFileGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanelFileGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.TableLayoutPanelFileGroup.Size = new System.Drawing.Size(321, 362);
            this.TableLayoutPanelFileGroup.TabIndex = 2;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 124F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.Controls.Add(this.LabelPercent, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.NumericUpDownWeight, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.LabelGachaFrequency, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 23);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(315, 29);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // LabelPercent
            // 
            this.LabelPercent.AutoSize = true;
            this.LabelPercent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelPercent.Location = new System.Drawing.Point(278, 0);
            this.LabelPercent.Name = "LabelPercent";
            this.LabelPercent.Size = new System.Drawing.Size(34, 29);
            this.LabelPercent.TabIndex = 0;
            this.LabelPercent.Text = "%";
            this.LabelPercent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // NumericUpDownWeight
            // 
            this.NumericUpDownWeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.NumericUpDownWeight.Location = new System.Drawing.Point(127, 5);
            this.NumericUpDownWeight.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.NumericUpDownWeight.Name = "NumericUpDownWeight";
            this.NumericUpDownWeight.Size = new System.Drawing.Size(145, 19);
            this.NumericUpDownWeight.TabIndex = 1;
            this.NumericUpDownWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.NumericUpDownWeight.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NumericUpDownWeight.ValueChanged += new System.EventHandler(this.NumericUpDownWeight_ValueChanged);
            // 
            // LabelGachaFrequency
            // 
            this.LabelGachaFrequency.AutoSize = true;
            this.LabelGachaFrequency.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelGachaFrequency.Location = new System.Drawing.Point(3, 0);
            this.LabelGachaFrequency.Name = "LabelGachaFrequency";
            this.LabelGachaFrequency.Size = new System.Drawing.Size(118, 29);
            this.LabelGachaFrequency.TabIndex = 2;
            this.LabelGachaFrequency.Text = "Frequency of group";
            this.LabelGachaFrequency.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LabelFileGroupTitle
            // 
            this.LabelFileGroupTitle.AutoSize = true;
            this.LabelFileGroupTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelFileGroupTitle.Location = new System.Drawing.Point(3, 0);
            this.LabelFileGroupTitle.Name = "LabelFileGroupTitle";
            this.LabelFileGroupTitle.Size = new System.Drawing.Size(315, 20);
            this.LabelFileGroupTitle.TabIndex = 1;
            this.LabelFileGroupTitle.Text = "File Group Name";
            this.LabelFileGroupTitle.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // LabelFileList
            // 
            this.LabelFileList.AutoSize = true;
            this.LabelFileList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelFileList.Location = new System.Drawing.Point(3, 55);
            this.LabelFileList.Name = "LabelFileList";
            this.LabelFileList.Size = new System.Drawing.Size(315, 20);
            this.LabelFileList.TabIndex = 2;
            this.LabelFileList.Text = "File List";
            this.LabelFileList.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // ListBoxFileList
            // 
            this.ListBoxFileList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListBoxFileList.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ListBoxFileList.FormattingEnabled = true;
            this.ListBoxFileList.ItemHeight = 12;
            this.ListBoxFileList.Location = new System.Drawing.Point(3, 78);
            this.ListBoxFileList.Name = "ListBoxFileList";
            this.ListBoxFileList.Size = new System.Drawing.Size(315, 120);
            this.ListBoxFileList.TabIndex = 3;
            this.ListBoxFileList.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ListBoxGeneral_DrawItem);
            this.ListBoxFileList.SelectedIndexChanged += new System.EventHandler(this.ListBoxFileList_SelectedIndexChanged);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.ButtonAddFile, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.ButtonRemoveFile, 2, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 330);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(315, 29);
            this.tableLayoutPanel3.TabIndex = 5;
            // 
            // ButtonAddFile
            // 
            this.ButtonAddFile.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ButtonAddFile.AutoSize = true;
            this.ButtonAddFile.Location = new System.Drawing.Point(69, 3);
            this.ButtonAddFile.Name = "ButtonAddFile";
            this.ButtonAddFile.Size = new System.Drawing.Size(75, 23);
            this.ButtonAddFile.TabIndex = 0;
            this.ButtonAddFile.Text = "Add File";
            this.ButtonAddFile.UseVisualStyleBackColor = true;
            this.ButtonAddFile.Click += new System.EventHandler(this.ButtonAddFile_Click);
            // 
            // ButtonRemoveFile
            // 
            this.ButtonRemoveFile.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ButtonRemoveFile.AutoSize = true;
            this.ButtonRemoveFile.Location = new System.Drawing.Point(170, 3);
            this.ButtonRemoveFile.Name = "ButtonRemoveFile";
            this.ButtonRemoveFile.Size = new System.Drawing.Size(79, 23);
            this.ButtonRemoveFile.TabIndex = 0;
            this.ButtonRemoveFile.Text = "Remove File";
            this.ButtonRemoveFile.UseVisualStyleBackColor = true;
            this.ButtonRemoveFile.Click += new System.EventHandler(this.ButtonRemoveFile_Click);
            // 
            // PanelGacha
            // 
            this.PanelGacha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelGacha.Location = new System.Drawing.Point(3, 204);
            this.PanelGacha.Name = "PanelGacha";
            this.PanelGacha.Size = new System.Drawing.Size(315, 120);
            this.PanelGacha.TabIndex = 6;
            // 
            // Gacha
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TabControlGacha);
            this.Name = "Gacha";
            this.Size = new System.Drawing.Size(494, 400);
            this.TabControlGacha.ResumeLayout(false);
            this.TabPageGacha.ResumeLayout(false);
            this.TableLayoutPanelGacha.ResumeLayout(false);
            this.TableLayoutPanelFileGroupList.ResumeLayout(false);
            this.TableLayoutPanelFileGroupList.PerformLayout();
            this.TableLayoutPanelFileGroupListButtons.ResumeLayout(false);
            this.TableLayoutPanelFileGroup.ResumeLayout(false);
            this.TableLayoutPanelFileGroup.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownWeight)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        #endregion
    }
}
