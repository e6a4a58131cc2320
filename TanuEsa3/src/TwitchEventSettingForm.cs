/*
 * Edits the trigger lines of one trigger type held by the butler, together with each line's
 * operations grouped by gacha box and tag. Selection cascades down the lists: picking a trigger
 * shows its settings and reloads the boxes, picking a box reloads the tags, picking a tag reloads
 * the operations, and picking an operation shows its settings. Each Show method clears its "shown"
 * field first and sets it last, so control events raised while the controls fill do nothing. Each
 * Store method writes the controls back into whatever is shown, and lists are stored before they
 * are rebuilt. Copy and paste pass DeepCopy.From results through slots on Parentanu, and Save and
 * Close stores, saves the root triggers and resets the main window's buttons.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TE3BaseLibraries;
using TE3BaseLibraries.Enums;
using TanuEsa3.EZSettings.UControlls.Part;

namespace TanuEsa3
{
    /// <summary>
    /// The trigger and operation editor for one trigger type. It edits the live trigger lines, so
    /// the name dialog's "Make Gacha From Folder" can append to the selected one; Save writes them.
    /// </summary>
    public partial class TwitchEventSettingForm : Form
    {
        /// <summary>
        /// The main form, for the copy and paste slots and the lists it shares.
        /// </summary>
        public TanuEsa3 Parentanu { get; set; }
        /// <summary>
        /// Source of the trigger lists, the settings (HideFilePath, custom user groups) and the
        /// root's default operation and triggers.
        /// </summary>
        public Butler butler;
        /// <summary>
        /// Fixed for the editor's life: it chooses the lines shown, which keyword, reward and
        /// number rows are visible, and the type given to added or pasted triggers.
        /// </summary>
        private readonly Trigger.Type type;

        /// <summary>
        /// What Parentanu.CopiedTE3OperationLines holds (a box or a tag), shared by every editor.
        /// </summary>
        private static CopyPaTarget CopiedLinesTarget;

        /// <summary>
        /// Types whose event carries a chat text that keywords are matched against.
        /// </summary>
        private static readonly Trigger.Type[] KeywordTypes =
        {
            Trigger.Type.ChatText, Trigger.Type.ChatCommand, Trigger.Type.ChatFirstInThisSession, Trigger.Type.ChatFirstOnThisChannel,
            Trigger.Type.ET_WatchStreak, Trigger.Type.ET_HighlightedMessage, Trigger.Type.ET_GigantifiedEmoteMessage,
            Trigger.Type.ET_AnimatedMessageSimmer, Trigger.Type.ET_AnimatedMessageRainbowEclipse, Trigger.Type.ET_CosmicAbyss,
        };

        /// <summary>
        /// The main options of each target type, under the keys the easy settings pages write.
        /// </summary>
        private static readonly Dictionary<TargetType, (Ope.Strings Key, string Label)[]> OptionKeys = new Dictionary<TargetType, (Ope.Strings, string)[]>
        {
            { TargetType.MediaFile, new[] { (Ope.Strings.FileName, "File") } },
            { TargetType.BrowserSource, new[] { (Ope.Strings.SourceFilePath, "HTML File"), (Ope.Strings.QueryString, "Query String") } },
            { TargetType.Window, new[] { (Ope.Strings.FileName, "HTML File"), (Ope.Strings.QueryString, "Query String") } },
            { TargetType.TEXT, new[] { (Ope.Strings.Text, "Text") } },
            { TargetType.TWITCH_MSG, new[] { (Ope.Strings.ChatMessageText, "Chat Message") } },
            { TargetType.COMMENT, new[] { (Ope.Strings.Comment_Msg, "Command"), (Ope.Strings.Comment_NickName, "Command Target") } },
            { TargetType.Random_Feat_Clip_Card, new[] { (Ope.Strings.RFC_TargetClip, "Clip Type"), (Ope.Strings.RFC_NickName, "Target ID") } },
            { TargetType.FSOC, new[] { (Ope.Strings.FSOC_ID_Param, "Target ID"), (Ope.Strings.FSOC_Show, "Show"), (Ope.Strings.FSOC_MSG, "Message on Chat") } },
        };

        /// <summary>
        /// The number conditions of a type (raid viewers, hype train level, timer interval) and
        /// the value shown while unset.
        /// </summary>
        private static readonly Dictionary<Trigger.Type, (STrig.Ints Key, string Label, int Default)[]> NumberKeys = new Dictionary<Trigger.Type, (STrig.Ints, string, int)[]>
        {
            { Trigger.Type.ET_Raid, new[] { (STrig.Ints.RAID_Min_Rate, "Viewers at least", 0), (STrig.Ints.RAID_Max_Rate, "Viewers at most", 1000000) } },
            { Trigger.Type.ET_HypeStart, new[] { (STrig.Ints.HypeLvGreaterThan, "Level at least", 1), (STrig.Ints.HypeLvLessThan, "Level at most", 100) } },
            { Trigger.Type.ET_HypeProgress, new[] { (STrig.Ints.HypeLvGreaterThan, "Level at least", 1), (STrig.Ints.HypeLvLessThan, "Level at most", 100) } },
            { Trigger.Type.ET_HypeEnd, new[] { (STrig.Ints.HypeLvGreaterThan, "Level at least", 1), (STrig.Ints.HypeLvLessThan, "Level at most", 100) } },
            { Trigger.Type.ET_Timer, new[] { (STrig.Ints.TimerIntervalSec, "Interval (sec)", 0) } },
        };

        /// <summary>
        /// The order matches the bool array built in ShowUsers and the indices 0 to 3 read in
        /// StoreUsers; custom groups start at index Roles.Length in the check list.
        /// </summary>
        private static readonly string[] Roles = { "Broadcaster", "Moderator", "VIP", "Subscriber" };

        /// <summary>
        /// This type's entries of NumberKeys, or an empty array. No entry there has more than two
        /// items, which matches the two number rows.
        /// </summary>
        private readonly (STrig.Ints Key, string Label, int Default)[] numberKeys;
        private readonly Label[] numberLabels;
        private readonly NumericUpDown[] numberUpDowns;
        /// <summary>
        /// Three rows; the longest OptionKeys entry (FSOC) has three keys.
        /// </summary>
        private readonly Label[] optionLabels;
        private readonly TextBox[] optionTextBoxes;

        // What the settings controls show; Store* writes the controls back into these.
        private TE3SingleTriggerLine shownTrigger;
        /// <summary>
        /// Index into KeywordsIncludings of the panel in the keyword box. It is -1 while no panel
        /// is shown or while ShowKeywords fills the controls, and StoreKeywords and the key list
        /// handler do nothing then.
        /// </summary>
        private int shownPanel;
        private TE3Operation shownOperation;
        /// <summary>
        /// Type whose option rows are on screen: StoreOptions writes under its keys, and
        /// StoreOperation copies it into TType.
        /// </summary>
        private TargetType shownTargetType;

        // Items of the box, tag, operation and reward lists ("" is the always-execute box and the unique tag).
        private readonly List<string> boxes = new List<string>();
        private readonly List<string> tags = new List<string>();
        private readonly List<TE3Operation> operations = new List<TE3Operation>();
        /// <summary>
        /// Runs in step with ComboBoxReward.Items, so a selected index gives the reward id.
        /// </summary>
        private readonly List<string> rewardIds = new List<string>();
        // Names given with the name dialog that no operation carries yet.
        private readonly List<string> newBoxes = new List<string>();
        /// <summary>
        /// Both lists are cleared whenever another trigger is selected, so names that no operation
        /// carries are dropped then.
        /// </summary>
        private readonly List<string> newTags = new List<string>();

        /// <summary>
        /// Controls show or hide by type here. Lists are filled later in Load and Shown, once
        /// Parentanu is set and the form is laid out.
        /// </summary>
        public TwitchEventSettingForm(Butler _butler, Trigger.Type _type)
        {
            butler = _butler;
            type = _type;
            InitializeComponent();
            optionLabels = new[] { LabelOption1, LabelOption2, LabelOption3 };
            optionTextBoxes = new[] { TextBoxOption1, TextBoxOption2, TextBoxOption3 };
            // Types without number conditions get an empty array, so every loop over numberKeys
            // does nothing for them.
            numberKeys = NumberKeys.TryGetValue(type, out var n) ? n : new (STrig.Ints, string, int)[0];
            numberLabels = new[] { LabelNumber1, LabelNumber2 };
            numberUpDowns = new[] { NumericUpDownNumber1, NumericUpDownNumber2 };

            bool keywords = KeywordTypes.Contains(type);
            // Keyword controls appear only for the chat-text types in KeywordTypes.
            foreach (Control c in new Control[] { LabelKeyList, FlowLayoutPanelKeyList, LabelMatchingPattern, ComboBoxMatchingPattern, LabelKeywords, TextBoxKeywords }) c.Visible = keywords;
            LabelReward.Visible = ComboBoxReward.Visible = type == Trigger.Type.ET_ChannelPoints || type == Trigger.Type.ET_CustomPowerUp;
            // Example: ET_Timer has one key, so row 0 shows and row 1 stays hidden; ET_Follow-like
            // types with no entry hide both rows.
            for (int i = 0; i < numberLabels.Length; i++) numberLabels[i].Visible = numberUpDowns[i].Visible = i < numberKeys.Length;
            // Besides the texts, ApplyTranslations fills the matching pattern, target type and
            // position combo boxes, so this call is what gives them their items.
            ApplyTranslations();
        }

        public void ApplyTranslations()
        {
            this.Text = L13n.Tp("Event Settings Form", "Event Settings") + " - " + TypeName(type);
            GroupBoxTriggerList.Text = L13n.Tp("Event Settings Form", "Trigger List");
            GroupBoxTriggerSettings.Text = L13n.Tp("Event Settings Form", "Trigger Settings");
            GroupBoxBoxList.Text = L13n.Tp("Event Settings Form", "Gacha Box List");
            GroupBoxTagList.Text = L13n.Tp("Event Settings Form", "Tag List");
            GroupBoxOperationList.Text = L13n.Tp("Event Settings Form", "Operation List");
            foreach (Button b in new[] { ButtonTriggerAdd, ButtonBoxAdd, ButtonTagAdd, ButtonOperationAdd }) b.Text = L13n.Tp("Event Settings Form", "Add");
            foreach (Button b in new[] { ButtonTriggerRename, ButtonBoxRename, ButtonTagRename }) b.Text = L13n.Tp("Event Settings Form", "Rename");
            foreach (Button b in new[] { ButtonTriggerDelete, ButtonBoxDelete, ButtonTagDelete, ButtonOperationDelete }) b.Text = L13n.Tp("Event Settings Form", "Delete");
            foreach (Button b in new[] { ButtonTriggerCopy, ButtonBoxCopy, ButtonTagCopy, ButtonOperationCopy }) b.Text = L13n.Tp("Event Settings Form", "Copy");
            foreach (Button b in new[] { ButtonTriggerPaste, ButtonBoxPaste, ButtonTagPaste, ButtonOperationPaste }) b.Text = L13n.Tp("Event Settings Form", "Paste");
            ButtonOperationEdit.Text = L13n.Tp("Event Settings Form", "Edit");
            CheckBoxListedAsButton.Text = L13n.Tp("Event Settings Form", "Listed as Button on the main window");
            LabelPriority.Text = L13n.Tp("Event Settings Form", "Priority");
            LabelKeyList.Text = L13n.Tp("Event Settings Form", "Key List");
            ButtonKeyListAdd.Text = L13n.Tp("Event Settings Form", "Add New KeyList");
            ButtonKeyListRemove.Text = L13n.Tp("Event Settings Form", "Remove KeyList");
            LabelMatchingPattern.Text = L13n.Tp("Event Settings Form", "Matching Pattern");
            LabelKeywords.Text = L13n.Tp("Event Settings Form", "Keywords (one a line)");
            LabelReward.Text = type == Trigger.Type.ET_CustomPowerUp ? L13n.Tp("Event Settings Form", "Custom Power Up") : L13n.Tp("Event Settings Form", "Channel Point Reward");
            // The number row labels come from the Label of each NumberKeys entry, in the same
            // order as the rows.
            for (int i = 0; i < numberKeys.Length; i++) numberLabels[i].Text = L13n.Tp("Event Settings Form", numberKeys[i].Label);
            // In the order of MatchingPatterns and of TargetType.
            ComboBoxMatchingPattern.Items.AddRange(new object[] { L13n.Tp("Event Settings Form", "Partial Match"), L13n.Tp("Event Settings Form", "Regular Expression") });
            // The item index is taken as the enum value: ShowKeywords and StoreKeywords cast the
            // matching pattern index, ShowOperation and ShowOptions cast the TargetType, and
            // ReloadOperations reads Items[(int)o.TType] for each operation's text.
            ComboBoxTargetType.Items.AddRange(new object[] {
                L13n.Tp("Event Settings Form", "Media File"), L13n.Tp("Event Settings Form", "HTML (Browser Source)"), L13n.Tp("Event Settings Form", "HTML Window"),
                L13n.Tp("Event Settings Form", "Text"), L13n.Tp("Event Settings Form", "Twitch Chat"), L13n.Tp("Event Settings Form", "Twitch Command"),
                L13n.Tp("Event Settings Form", "Clip Card"), L13n.Tp("Event Settings Form", "Shoutout Card") });
            // Positions come first, then presets; ShowOperation and StoreOperation turn an index
            // into a position base or a preset by comparing it with PList.Poss.Length.
            ComboBoxPosition.Items.AddRange(PList.Poss.Concat(PList.Presets).ToArray());
            TabPageOperation.Text = L13n.Tp("Event Settings Form", "Operation");
            TabPageUsers.Text = L13n.Tp("Event Settings Form", "Users");
            LabelTargetType.Text = L13n.Tp("Event Settings Form", "Operation Type");
            ButtonSelectFile.Text = L13n.Tp("Event Settings Form", "Select File");
            CheckBoxPreciseSearch.Text = L13n.Tp("Event Settings Form", "Precise clip search");
            CheckBoxSubAccount.Text = L13n.Tp("Event Settings Form", "Send with the sub account");
            LabelVolume.Text = L13n.Tp("Event Settings Form", "Volume");
            LabelDelay.Text = L13n.Tp("Event Settings Form", "Delay (ms)");
            LabelPosition.Text = L13n.Tp("Event Settings Form", "Position");
            LabelAllowed.Text = L13n.Tp("Event Settings Form", "Allowed");
            LabelDenied.Text = L13n.Tp("Event Settings Form", "Denied");
            LabelRoles.Text = L13n.Tp("Event Settings Form", "Roles and Custom Groups");
            LabelUsers.Text = L13n.Tp("Event Settings Form", "Users (one a line)");
            ButtonSaveAndClose.Text = L13n.Tp("Event Settings Form", "Save and Close");
        }

        /// <summary>
        /// Parentanu is set after the constructor, so the reward list is filled here.
        /// </summary>
        private void TwitchEventSettingForm_Load(object sender, EventArgs e)
        {
            // Nothing to fill for types without the reward row.
            if (!ComboBoxReward.Visible) return;
            List<(string Id, string Title)> choices;
            if (type == Trigger.Type.ET_CustomPowerUp)
            {
                // The id and title pairs are copied out under the lock, and the combo box is
                // filled from that copy after the lock is released.
                lock (Parentanu.CustomPowerUps.SyncRoot) choices = Parentanu.CustomPowerUps.Select(x => (x.Id, x.Title)).ToList();
            }
            else
            {
                lock (Parentanu.ChannelPoints.SyncRoot) choices = Parentanu.ChannelPoints.Select(x => (x.Id, x.Title)).ToList();
            }
            foreach (var c in choices)
            {
                // The id and its item are added together, so rewardIds[i] is the id of
                // ComboBoxReward.Items[i].
                rewardIds.Add(c.Id);
                ComboBoxReward.Items.Add(c.Title + " (" + c.Id + ")");
            }
        }

        /// <summary>
        /// The lists are filled once they are laid out: Mono's ListBox scrolls past an item
        /// selected while it has no height, and then throws when it paints.
        /// </summary>
        private void TwitchEventSettingForm_Shown(object sender, EventArgs e)
        {
            // Starts with no trigger selected, which leaves the settings and lower lists disabled
            // or empty.
            ReloadTriggers(null);
        }

        /// <summary>
        /// Fetched from the butler on every use; adds and removes act on the list it returns.
        /// </summary>
        private List<TE3SingleTriggerLine> Lines => butler.Triggers.GetTriggersByType(type);
        private TE3SingleTriggerLine SelectedLine => ListBoxTriggerList.SelectedItem as TE3SingleTriggerLine;
        /// <summary>
        /// With no trigger selected this is empty, so the box list holds only the always-execute
        /// box.
        /// </summary>
        private IEnumerable<TE3Operation> Ops => SelectedLine?.TOps ?? new List<TE3Operation>();
        /// <summary>
        /// Needs a selected box: an index of -1 would fail in the list indexer. The same holds for
        /// SelectedTag.
        /// </summary>
        private string SelectedBox => boxes[ListBoxBoxList.SelectedIndex];
        private string SelectedTag => tags[ListBoxTagList.SelectedIndex];
        /// <summary>
        /// Null when nothing is selected, which ShowOperation treats as "disable the operation
        /// settings".
        /// </summary>
        private TE3Operation SelectedOperation => ListBoxOperationList.SelectedIndex < 0 ? null : operations[ListBoxOperationList.SelectedIndex];

        /// <summary>
        /// The name the enum declares first for the type (the easy settings pages use aliases).
        /// </summary>
        internal static string TypeName(Trigger.Type t)
        {
            // Finds the first public static field of the enum whose value equals t and returns its
            // name.
            return typeof(Trigger.Type).GetFields(BindingFlags.Public | BindingFlags.Static).First(f => t.Equals(f.GetValue(null))).Name;
        }

        /// <summary>
        /// Mono's ListBox throws when it is cleared while an item is selected.
        /// </summary>
        internal static void ClearList(ListBox list)
        {
            // Deselecting first means the Clear runs with no item selected. The selection change
            // this causes reaches the handlers, which store what is shown.
            list.SelectedIndex = -1;
            list.Items.Clear();
        }

        /// <summary>
        /// The number in the box: Mono's NumericUpDown takes a typed number only on Enter.
        /// </summary>
        internal static decimal Typed(NumericUpDown box)
        {
            // Example: with Minimum 0 and Maximum 100, the text "250" gives 100 and "-5" gives 0,
            // while "abc" falls back to box.Value.
            return decimal.TryParse(box.Text, out decimal typed) ? Math.Max(box.Minimum, Math.Min(box.Maximum, typed)) : box.Value;
        }

        /// <summary>
        /// The stored value of an enum key in a keyed list (aliases reach the same entry), or def.
        /// </summary>
        internal static T Get<TKey, T>(List<TE3KeyValue<T>> list, TKey key, T def) where TKey : struct
        {
            TE3KeyValue<T> found = TE3KeyValue<T>.Find(list, key);
            // A missing key gives def, so callers choose what an unset option looks like.
            return found == null ? def : found.Value;
        }

        private static string[] LinesOf(TextBox t)
        {
            // Trims each line and drops blank ones: "  a ", "", " b" give "a", "b".
            return t.Lines.Select(x => x.Trim()).Where(x => x.Length > 0).ToArray();
        }

        /// <summary>
        /// Asks for a name with the name dialog; null when cancelled.
        /// </summary>
        private static string AskName(string prev, IEnumerable<string> existing)
        {
            // The existing names are handed to the dialog, which decides what it does with them.
            using (var d = new EditBoxOrTagName(prev, existing.ToList()) { StartPosition = FormStartPosition.CenterParent })
            {
                d.ShowDialog();
                return d.NewName;
            }
        }

        private void StoreAll()
        {
            // The trigger is stored before the operation. Each call returns at once when nothing
            // of its kind is shown.
            StoreTrigger();
            StoreOperation();
        }

        #region Trigger list
        private void ReloadTriggers(TE3SingleTriggerLine select)
        {
            // Writes the shown trigger and operation back before the list items are replaced.
            StoreAll();
            ClearList(ListBoxTriggerList);
            foreach (TE3SingleTriggerLine line in Lines) ListBoxTriggerList.Items.Add(line);
            // Setting a selection raises SelectedIndexChanged, which shows the trigger and reloads
            // the boxes.
            ListBoxTriggerList.SelectedItem = select;
            // A null selection may raise no change event, so the handler is called directly to
            // clear the settings and lists.
            if (select == null) ListBoxTriggerList_SelectedIndexChanged(null, null);
        }

        private void ListBoxTriggerList_SelectedIndexChanged(object sender, EventArgs e)
        {
            StoreAll();
            // Names given but not yet used belong to the previously selected trigger, so they are
            // dropped here.
            newBoxes.Clear();
            newTags.Clear();
            ShowTrigger(SelectedLine);
            // Null selects the always-execute box, which in turn reloads tags and operations.
            ReloadBoxes(null);
        }

        private void ButtonTriggerAdd_Click(object sender, EventArgs e)
        {
            string name = AskName("", Lines.Select(x => x.TriggerLabel));
            if (name == null) return;
            var line = new TE3SingleTriggerLine { TriggerLabel = name };
            // The new line takes this editor's type before it joins this type's list.
            line.Trigger.TType = type;
            Lines.Add(line);
            ReloadTriggers(line);
        }

        private void ButtonTriggerRename_Click(object sender, EventArgs e)
        {
            TE3SingleTriggerLine line = SelectedLine;
            if (line == null) return;
            string name = AskName(line.TriggerLabel, Lines.Select(x => x.TriggerLabel));
            if (name == null) return;
            line.TriggerLabel = name;
            ReloadTriggers(line);
        }

        private void ButtonTriggerDelete_Click(object sender, EventArgs e)
        {
            if (SelectedLine == null) return;
            // Cleared before the removal so that the Store calls in ReloadTriggers write nothing
            // into the deleted line or its operations.
            shownTrigger = null;
            shownOperation = null;
            Lines.Remove(SelectedLine);
            ReloadTriggers(null);
        }

        private void ButtonTriggerCopy_Click(object sender, EventArgs e)
        {
            if (SelectedLine == null) return;
            // Stored first so the copy holds edits still only in the controls.
            StoreAll();
            Parentanu.CopiedSingleTriggerLine = DeepCopy.From(SelectedLine);
        }

        /// <summary>
        /// The copy takes this editor's type; its label gets " copy" until no trigger has it.
        /// </summary>
        private void ButtonTriggerPaste_Click(object sender, EventArgs e)
        {
            if (Parentanu.CopiedSingleTriggerLine == null) return;
            var line = DeepCopy.From(Parentanu.CopiedSingleTriggerLine);
            line.Trigger.TType = type;
            while (Lines.Any(x => x.TriggerLabel == line.TriggerLabel)) line.TriggerLabel += " " + L13n.Tp("Event Settings Form", "copy");
            Lines.Add(line);
            ReloadTriggers(line);
        }
        #endregion

        #region Trigger settings
        private void ShowTrigger(TE3SingleTriggerLine line)
        {
            // Cleared while the controls fill, so their change events do not store half-loaded
            // values into the line.
            shownTrigger = null;
            // With no trigger, the settings and the box, tag and operation lists are disabled.
            GroupBoxTriggerSettings.Enabled = TableLayoutPanelLists.Enabled = line != null;
            if (line == null) return;
            CheckBoxListedAsButton.Checked = line.IsListedAsButton;
            NumericUpDownPriority.Value = line.Priority;
            // One item per keyword panel, named 1 to n.
            ComboBoxKeyList.Items.Clear();
            for (int i = 0; i < line.Trigger.KeywordsIncludings.Length; i++) ComboBoxKeyList.Items.Add((i + 1).ToString());
            // Panel 0 is always shown first; ButtonKeyListRemove keeps at least one panel.
            ShowKeywords(line, 0);
            // A reward that is not in the fetched list is offered by its id.
            int index = rewardIds.IndexOf(line.Trigger.RewardID);
            // Example: a RewardID "abc" that was not fetched is appended to rewardIds and shown as
            // "abc", and the new item's index is selected.
            if (index < 0 && !string.IsNullOrEmpty(line.Trigger.RewardID))
            {
                rewardIds.Add(line.Trigger.RewardID);
                index = ComboBoxReward.Items.Add(line.Trigger.RewardID);
            }
            // An empty RewardID that is not in the list leaves index -1, which clears the
            // selection.
            ComboBoxReward.SelectedIndex = index;
            // Unset number conditions show the default from NumberKeys, such as 1000000 viewers at
            // most for raids.
            for (int i = 0; i < numberKeys.Length; i++) numberUpDowns[i].Value = Get(line.Trigger.Te3sts.IntValues, numberKeys[i].Key, numberKeys[i].Default);
            shownTrigger = line;
        }

        private void StoreTrigger()
        {
            TE3SingleTriggerLine line = shownTrigger;
            if (line == null) return;
            line.IsListedAsButton = CheckBoxListedAsButton.Checked;
            // Typed reads text that Mono's NumericUpDown may not have taken yet.
            line.Priority = (int)Typed(NumericUpDownPriority);
            StoreKeywords();
            // With nothing selected, the stored RewardID is left as it was.
            if (ComboBoxReward.SelectedIndex >= 0) line.Trigger.RewardID = rewardIds[ComboBoxReward.SelectedIndex];
            for (int i = 0; i < numberKeys.Length; i++) line.Trigger.Te3sts.SetSettings(numberKeys[i].Key, (int)Typed(numberUpDowns[i]));
        }

        /// <summary>
        /// One panel: its keywords one a line, matched with the panel's pattern.
        /// </summary>
        private void ShowKeywords(TE3SingleTriggerLine line, int panel)
        {
            // -1 while filling, so the SelectedIndex change below does not store into a panel.
            shownPanel = -1;
            ComboBoxKeyList.SelectedIndex = panel;
            TE3KeywordsIncluding k = line.Trigger.KeywordsIncludings[panel];
            TextBoxKeywords.Lines = k.Keywords;
            // Only the first word's pattern is shown; StoreKeywords gives every word that same
            // pattern. A panel without patterns shows contain.
            ComboBoxMatchingPattern.SelectedIndex = (int)(k.MatchingPatterns.Length > 0 ? k.MatchingPatterns[0] : Trigger.MatchingPatterns.contain);
            shownPanel = panel;
        }

        /// <summary>
        /// An empty panel keeps one empty keyword, as a new trigger has.
        /// </summary>
        private void StoreKeywords()
        {
            if (shownPanel < 0) return;
            string[] words = LinesOf(TextBoxKeywords);
            // Example: a box holding only spaces gives one "" keyword.
            if (words.Length == 0) words = new[] { "" };
            // With no pattern selected, index -1 becomes 0, the first MatchingPatterns value.
            var pattern = (Trigger.MatchingPatterns)Math.Max(0, ComboBoxMatchingPattern.SelectedIndex);
            // Example: words "hi" and "yo" with Regular Expression chosen store two keywords, each
            // with pattern value 1. A new object replaces the whole panel.
            shownTrigger.Trigger.KeywordsIncludings[shownPanel] = new TE3KeywordsIncluding { Keywords = words, MatchingPatterns = words.Select(x => pattern).ToArray() };
        }

        private void ComboBoxKeyList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns when the change comes from ShowKeywords setting the index, or when the same
            // panel is picked again.
            if (shownTrigger == null || shownPanel < 0 || ComboBoxKeyList.SelectedIndex == shownPanel) return;
            StoreKeywords();
            ShowKeywords(shownTrigger, ComboBoxKeyList.SelectedIndex);
        }

        private void ButtonKeyListAdd_Click(object sender, EventArgs e)
        {
            TE3SingleTriggerLine line = shownTrigger;
            StoreKeywords();
            // Appends an empty panel; ShowTrigger then rebuilds the panel numbers before the new
            // last panel is shown.
            line.Trigger.KeywordsIncludings = line.Trigger.KeywordsIncludings.Concat(new[] { new TE3KeywordsIncluding() }).ToArray();
            ShowTrigger(line);
            ShowKeywords(line, line.Trigger.KeywordsIncludings.Length - 1);
        }

        private void ButtonKeyListRemove_Click(object sender, EventArgs e)
        {
            TE3SingleTriggerLine line = shownTrigger;
            // At least one panel always stays.
            if (line.Trigger.KeywordsIncludings.Length < 2) return;
            // The shown panel is removed without storing it, and ShowTrigger goes back to panel 0.
            line.Trigger.KeywordsIncludings = line.Trigger.KeywordsIncludings.Where((x, i) => i != shownPanel).ToArray();
            ShowTrigger(line);
        }
        #endregion

        #region Box, tag and operation lists
        private void ReloadBoxes(string select)
        {
            // Stored first because the box names below are read from the operations.
            StoreOperation();
            boxes.Clear();
            // Example: operations in boxes "A", "A", "B" and newBoxes "C", "A" give "", "A", "B",
            // "C"; Distinct keeps the first occurrence and "" stays first.
            boxes.AddRange(new[] { "" }.Concat(Ops.Select(x => x.Te3Gacha.GachaBoxName)).Concat(newBoxes).Distinct());
            ClearList(ListBoxBoxList);
            foreach (string b in boxes) ListBoxBoxList.Items.Add(b == "" ? L13n.Tp("Event Settings Form", "* always execute *") : b);
            // Null selects "" at index 0; a name not in the list gives -1. The selection change
            // reloads the tags.
            ListBoxBoxList.SelectedIndex = boxes.IndexOf(select ?? "");
        }

        private void ReloadTags(string select)
        {
            StoreOperation();
            tags.Clear();
            // Tags come only from operations in the selected box, but newTags appear under every
            // box of the trigger.
            if (ListBoxBoxList.SelectedIndex >= 0) tags.AddRange(new[] { "" }.Concat(Ops.Where(x => x.Te3Gacha.GachaBoxName == SelectedBox).Select(x => x.Te3Gacha.GachaTagName)).Concat(newTags).Distinct());
            ClearList(ListBoxTagList);
            foreach (string t in tags) ListBoxTagList.Items.Add(t == "" ? L13n.Tp("Event Settings Form", "* unique tag *") : t);
            ListBoxTagList.SelectedIndex = tags.IndexOf(select ?? "");
        }

        /// <summary>
        /// Items show the operation's name, type and file; HideFilePath leaves only the file name.
        /// </summary>
        private void ReloadOperations(TE3Operation select)
        {
            StoreOperation();
            operations.Clear();
            // Operations are listed only for a selected tag, from the selected box and tag.
            if (ListBoxTagList.SelectedIndex >= 0) operations.AddRange(GroupOps(false));
            bool hide = butler.TE3Settings.GetSettings(Root.Bools.HideFilePath);
            ClearList(ListBoxOperationList);
            foreach (TE3Operation o in operations)
            {
                // The item name falls back from Title to Name to STR__Comment, then to "".
                string name = Get(o.StringOptions, Ope.Strings.Title, null) ?? Get(o.StringOptions, Ope.Strings.Name, null) ?? Get(o.StringOptions, Ope.Strings.STR__Comment, "");
                // BrowserSource keeps its file under SourceFilePath; other types use FileName.
                string file = Get(o.StringOptions, o.TType == TargetType.BrowserSource ? Ope.Strings.SourceFilePath : Ope.Strings.FileName, "");
                // Example: Title "Ding", a Media File type and "C:\a\ding.wav" with HideFilePath
                // on show "Ding [Media File] ding.wav".
                ListBoxOperationList.Items.Add(name + " [" + ComboBoxTargetType.Items[(int)o.TType] + "] " + (hide ? Path.GetFileName(file) : file));
            }
            // IndexOf compares references, so select must be an object in operations, or the
            // selection is cleared.
            ListBoxOperationList.SelectedIndex = operations.IndexOf(select);
            // A null selection may raise no change event, so the handler is called directly to
            // clear the operation settings.
            if (select == null) ListBoxOperationList_SelectedIndexChanged(null, null);
        }

        private void ListBoxBoxList_SelectedIndexChanged(object sender, EventArgs e)
        {
            ReloadTags(null);
        }

        private void ListBoxTagList_SelectedIndexChanged(object sender, EventArgs e)
        {
            ReloadOperations(null);
        }

        /// <summary>
        /// The operations of the selected box, or of the selected tag in it.
        /// </summary>
        private List<TE3Operation> GroupOps(bool box)
        {
            // With box true, every operation in the selected box; with false, only those whose tag
            // is also the selected tag.
            return Ops.Where(x => x.Te3Gacha.GachaBoxName == SelectedBox && (box || x.Te3Gacha.GachaTagName == SelectedTag)).ToList();
        }

        /// <summary>
        /// The name dialog with "Make Gacha From Folder": that button appends the operations to
        /// the selected trigger and saves, so the lists are read again afterwards.
        /// </summary>
        private void ButtonBoxAdd_Click(object sender, EventArgs e)
        {
            // Stored before the dialog, since its folder button can append to and save the
            // selected trigger.
            StoreAll();
            using (var d = new EditBoxOrTagName("", boxes.ToList(), true) { ParentanuEditor = this, StartPosition = FormStartPosition.CenterParent })
            {
                d.ShowDialog();
                // A cancelled dialog returns here, and the using block still disposes it.
                if (d.NewName == null) return;
                // Remembered so the empty box stays listed until an operation carries its name.
                newBoxes.Add(d.NewName);
                ReloadBoxes(d.NewName);
            }
        }

        private void ButtonTagAdd_Click(object sender, EventArgs e)
        {
            string name = AskName("", tags);
            if (name == null) return;
            newTags.Add(name);
            ReloadTags(name);
        }

        /// <summary>
        /// Box and tag buttons share the handlers below; the sender tells which list they act on.
        /// </summary>
        private void ButtonGroupRename_Click(object sender, EventArgs e)
        {
            bool box = sender == ButtonBoxRename;
            string old = box ? SelectedBox : SelectedTag;
            string name = AskName(old, box ? boxes : tags);
            if (name == null) return;
            // Renaming a box moves all of its operations; renaming a tag changes only that tag
            // within the selected box.
            foreach (TE3Operation o in GroupOps(box))
            {
                if (box) o.Te3Gacha.GachaBoxName = name;
                else o.Te3Gacha.GachaTagName = name;
            }
            // The old name is swapped in the given-names list, so a renamed group with no
            // operations keeps showing.
            List<string> given = box ? newBoxes : newTags;
            given.Remove(old);
            given.Add(name);
            if (box) ReloadBoxes(name);
            else ReloadTags(name);
        }

        /// <summary>
        /// Deleting a box or a tag deletes its operations.
        /// </summary>
        private void ButtonGroupDelete_Click(object sender, EventArgs e)
        {
            bool box = sender == ButtonBoxDelete;
            // Cleared so the reload below does not store controls into a removed operation.
            shownOperation = null;
            List<TE3Operation> gone = GroupOps(box);
            // Removes by reference every operation the group held.
            SelectedLine.TOps.RemoveAll(gone.Contains);
            (box ? newBoxes : newTags).Remove(box ? SelectedBox : SelectedTag);
            if (box) ReloadBoxes(null);
            else ReloadTags(null);
        }

        private void ButtonGroupCopy_Click(object sender, EventArgs e)
        {
            bool box = sender == ButtonBoxCopy;
            StoreOperation();
            // Copies are taken now, so later edits here do not change the copied lines.
            // CopiedLinesTarget is static, so any editor can paste them.
            Parentanu.CopiedTE3OperationLines = GroupOps(box).Select(x => DeepCopy.From(x)).ToList();
            CopiedLinesTarget = box ? CopyPaTarget.Box : CopyPaTarget.Tag;
        }

        /// <summary>
        /// A box keeps its name and its tags; a tag keeps its name and goes into the selected box.
        /// </summary>
        private void ButtonGroupPaste_Click(object sender, EventArgs e)
        {
            bool box = sender == ButtonBoxPaste;
            // A box copy pastes only with a box paste button, and a tag copy only with a tag paste
            // button.
            if (CopiedLinesTarget != (box ? CopyPaTarget.Box : CopyPaTarget.Tag)) return;
            List<TE3Operation> copies = Parentanu.CopiedTE3OperationLines.Select(x => DeepCopy.From(x)).ToList();
            // Pasted tags are moved into the selected box and keep their tag names.
            if (!box) copies.ForEach(x => x.Te3Gacha.GachaBoxName = SelectedBox);
            SelectedLine.TOps.AddRange(copies);
            // Selects the first pasted group's name; an empty paste gives null, which selects "".
            if (box) ReloadBoxes(copies.FirstOrDefault()?.Te3Gacha.GachaBoxName);
            else ReloadTags(copies.FirstOrDefault()?.Te3Gacha.GachaTagName);
        }

        /// <summary>
        /// A new operation starts as a copy of the default operation, in the selected box and tag,
        /// and is added once it has a name.
        /// </summary>
        private void ButtonOperationAdd_Click(object sender, EventArgs e)
        {
            // Copied, so later edits to the new operation leave the default operation untouched.
            var ope = DeepCopy.From(butler.root.DefaultOperation);
            ope.Te3Gacha.GachaBoxName = SelectedBox;
            ope.Te3Gacha.GachaTagName = SelectedTag;
            // Nothing is added when the dialog is cancelled.
            if (!EditOperationName(ope)) return;
            SelectedLine.TOps.Add(ope);
            ReloadOperations(ope);
        }

        private void ButtonOperationEdit_Click(object sender, EventArgs e)
        {
            TE3Operation ope = SelectedOperation;
            if (ope == null) return;
            // Stored before the dialog so the reload keeps control edits made before Edit.
            StoreOperation();
            if (EditOperationName(ope)) ReloadOperations(ope);
        }

        /// <summary>
        /// The name dialog with priority, gacha weight, combo value and formula. Operation names
        /// may repeat (the easy settings pages give every file the same one).
        /// </summary>
        private bool EditOperationName(TE3Operation ope)
        {
            // A null existing-names list lets operation names repeat.
            using (var d = new EditBoxOrTagName(Get(ope.StringOptions, Ope.Strings.Title, ""), null, true, ope.Priority, ope.Te3Gacha.GachaWeight, ope.ComboValue, ope.Formula) { StartPosition = FormStartPosition.CenterParent })
            {
                d.ShowDialog();
                if (d.NewName == null) return false;
                ope.SetOption(Ope.Strings.Title, d.NewName);
                // The dialog's values are cast to int as they are stored.
                ope.Priority = (int)d.Priority;
                ope.Te3Gacha.GachaWeight = (int)d.Weight;
                ope.ComboValue = (int)d.ComboValue;
                ope.Formula = d.Formula;
                return true;
            }
        }

        private void ButtonOperationDelete_Click(object sender, EventArgs e)
        {
            TE3Operation ope = SelectedOperation;
            if (ope == null) return;
            shownOperation = null;
            SelectedLine.TOps.Remove(ope);
            ReloadOperations(null);
        }

        private void ButtonOperationCopy_Click(object sender, EventArgs e)
        {
            if (SelectedOperation == null) return;
            StoreOperation();
            Parentanu.CopiedTE3SingleOperation = DeepCopy.From(SelectedOperation);
        }

        private void ButtonOperationPaste_Click(object sender, EventArgs e)
        {
            if (Parentanu.CopiedTE3SingleOperation == null) return;
            var ope = DeepCopy.From(Parentanu.CopiedTE3SingleOperation);
            ope.Te3Gacha.GachaBoxName = SelectedBox;
            ope.Te3Gacha.GachaTagName = SelectedTag;
            SelectedLine.TOps.Add(ope);
            ReloadOperations(ope);
        }
        #endregion

        #region Operation settings
        private void ListBoxOperationList_SelectedIndexChanged(object sender, EventArgs e)
        {
            StoreOperation();
            ShowOperation(SelectedOperation);
        }

        private void ShowOperation(TE3Operation ope)
        {
            shownOperation = null;
            TabControlOperation.Enabled = ope != null;
            if (ope == null) return;
            // Setting the index raises the target type handler, which does nothing because
            // shownOperation is still null.
            ComboBoxTargetType.SelectedIndex = (int)ope.TType;
            ShowOptions(ope);
            CheckBoxPreciseSearch.Checked = Get(ope.BoolOptions, Ope.Bools.RFC_PreciseSearch, false);
            CheckBoxSubAccount.Checked = Get(ope.BoolOptions, Ope.Bools.SayBySubAccount, false);
            NumericUpDownVolume.Value = ope.Prop.Volume;
            NumericUpDownDelay.Value = ope.Prop.Delay;
            // Presets sit after the positions. Example: with 5 positions, preset value 1 maps to
            // index 5 and value 2 to index 6.
            ComboBoxPosition.SelectedIndex = ope.Prop.Preset == Effect.Preset.None ? (int)ope.Prop.Poss[0].PosBase : PList.Poss.Length - 1 + (int)ope.Prop.Preset;
            ShowUsers(ope.AllowedList, CheckedListBoxAllowed, TextBoxAllowedUsers);
            ShowUsers(ope.DeniedList, CheckedListBoxDenied, TextBoxDeniedUsers);
            shownOperation = ope;
        }

        private void StoreOperation()
        {
            TE3Operation ope = shownOperation;
            if (ope == null) return;
            StoreOptions(ope);
            ope.TType = shownTargetType;
            // These options are written only for their own type; other types keep whatever value
            // they held.
            if (ope.TType == TargetType.Random_Feat_Clip_Card) ope.SetOption(Ope.Bools.RFC_PreciseSearch, CheckBoxPreciseSearch.Checked);
            if (ope.TType == TargetType.TWITCH_MSG) ope.SetOption(Ope.Bools.SayBySubAccount, CheckBoxSubAccount.Checked);
            ope.Prop.Volume = Typed(NumericUpDownVolume);
            ope.Prop.Delay = (int)Typed(NumericUpDownDelay);
            // Positions come first in the list, then the presets.
            int pos = ComboBoxPosition.SelectedIndex;
            // Inverse of ShowOperation: with 5 positions, index 3 is position base 3 with no
            // preset, and index 6 is preset 6 - 4 = 2.
            ope.Prop.Preset = pos < PList.Poss.Length ? Effect.Preset.None : (Effect.Preset)(pos - (PList.Poss.Length - 1));
            if (pos < PList.Poss.Length) ope.Prop.Poss[0].PosBase = (Pos.Base)pos;
            StoreUsers(ope.AllowedList, CheckedListBoxAllowed, TextBoxAllowedUsers);
            StoreUsers(ope.DeniedList, CheckedListBoxDenied, TextBoxDeniedUsers);
        }

        /// <summary>
        /// Labels and values of the main options of the shown target type; unused rows are hidden.
        /// </summary>
        private void ShowOptions(TE3Operation ope)
        {
            // The type comes from the combo box, not from the operation, so a type just picked is
            // shown before it is stored.
            shownTargetType = (TargetType)ComboBoxTargetType.SelectedIndex;
            var keys = OptionKeys[shownTargetType];
            for (int i = 0; i < optionLabels.Length; i++)
            {
                // Rows beyond the type's key count are hidden; FSOC uses all three and Media File
                // only the first.
                optionLabels[i].Visible = optionTextBoxes[i].Visible = i < keys.Length;
                if (i >= keys.Length) continue;
                optionLabels[i].Text = L13n.Tp("Event Settings Form", keys[i].Label);
                optionTextBoxes[i].Text = Get(ope.StringOptions, keys[i].Key, "");
            }
            // File selection is offered only for the types whose first row holds a file path.
            ButtonSelectFile.Enabled = shownTargetType == TargetType.MediaFile || shownTargetType == TargetType.BrowserSource || shownTargetType == TargetType.Window;
            CheckBoxPreciseSearch.Visible = shownTargetType == TargetType.Random_Feat_Clip_Card;
            CheckBoxSubAccount.Visible = shownTargetType == TargetType.TWITCH_MSG;
        }

        private void StoreOptions(TE3Operation ope)
        {
            var keys = OptionKeys[shownTargetType];
            // Only the current type's keys are written, and an empty box writes an empty string.
            for (int i = 0; i < keys.Length; i++) ope.SetOption(keys[i].Key, optionTextBoxes[i].Text);
        }

        /// <summary>
        /// The options typed for the previous type are kept under its keys.
        /// </summary>
        private void ComboBoxTargetType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (shownOperation == null) return;
            // Example: switching Media File to Text stores the file under FileName and shows
            // Text's own value; switching back shows that file again.
            StoreOptions(shownOperation);
            ShowOptions(shownOperation);
        }

        private void ButtonSelectFile_Click(object sender, EventArgs e)
        {
            using (var ofd = new OpenFileDialog { InitialDirectory = ExecPath.Path })
            {
                // The path goes into the first option row, which is the file row for each type
                // with the button enabled.
                if (ofd.ShowDialog() == DialogResult.OK) TextBoxOption1.Text = ofd.FileName;
            }
        }

        /// <summary>
        /// The check list holds the four roles, then the custom user groups of the settings and
        /// any other group name the list holds.
        /// </summary>
        private void ShowUsers(TE3DeniedList list, CheckedListBox checks, TextBox users)
        {
            // The order matches Roles, so item i is checked from roles[i].
            bool[] roles = { list.Roles.Broadcaster, list.Roles.Moderator, list.Roles.VIP, list.Roles.Subscriber };
            ClearList(checks);
            for (int i = 0; i < Roles.Length; i++) checks.Items.Add(L13n.Tp("Event Settings Form", Roles[i]), roles[i]);
            // Example: settings groups "A" and "B" with list groups "C" and "A" list A, B, C, with
            // A and C checked.
            foreach (string g in butler.TE3Settings.CustomUserGroups.Select(x => x.Name).Concat(list.CustomGroups).Distinct()) checks.Items.Add(g, list.CustomGroups.Contains(g));
            users.Lines = list.Users.ToArray();
        }

        private static void StoreUsers(TE3DeniedList list, CheckedListBox checks, TextBox users)
        {
            // Items 0 to 3 are the roles in ShowUsers' order.
            list.Roles.Broadcaster = checks.GetItemChecked(0);
            list.Roles.Moderator = checks.GetItemChecked(1);
            list.Roles.VIP = checks.GetItemChecked(2);
            list.Roles.Subscriber = checks.GetItemChecked(3);
            // Checked items from index 4 on are group names and replace the whole CustomGroups
            // list.
            list.CustomGroups = checks.CheckedIndices.Cast<int>().Where(i => i >= Roles.Length).Select(i => (string)checks.Items[i]).ToList();
            list.Users = LinesOf(users).ToList();
        }
        #endregion

        /// <summary>
        /// Writes every trigger and rebuilds the main window's registered buttons.
        /// </summary>
        private void ButtonSaveAndClose_Click(object sender, EventArgs e)
        {
            // Stored first so edits still only in the controls reach the saved triggers.
            StoreAll();
            butler.root.Triggers.Save();
            Parentanu.RegisteredButtonReset(true);
            Close();
        }
    }
}
