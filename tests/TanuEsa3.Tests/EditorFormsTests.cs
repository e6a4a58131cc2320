/*
 * Drives the main window's menus and the event editor with its dialogs as a user would, then
 * checks what was saved to disk, what the live butler holds, and what the overlay or the chat log
 * received. Each test works in a fresh temporary folder made current by Program.Prepare, with
 * settings written before the main window is built so the window starts from them. Modal dialogs
 * block the test thread, so each answer is queued with OnDialog before the click that opens the
 * dialog; a WinForms timer on the UI thread then finds the dialog and drives it. Dispose halts the
 * WebSocket service, closes every form and restores the previous working folder.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using TE3BaseLibraries;
using TE3BaseLibraries.Butler;
using TE3BaseLibraries.Enums;
using WebSocketSharp;
using Xunit;
using ZennoFen;
using Match = TE3BaseLibraries.Enums.Trigger.MatchingPatterns;
using OpeStrings = TE3BaseLibraries.Enums.Ope.Strings;
using PosBase = TE3BaseLibraries.Enums.Pos.Base;
using PosDecimals = TE3BaseLibraries.Enums.Pos.Decimals;
using RootBools = TE3BaseLibraries.Enums.Root.Bools;
using RootDecimals = TE3BaseLibraries.Enums.Root.Decimals;
using Service = TE3BaseLibraries.Enums.Root.Service;
using TType = TE3BaseLibraries.Enums.Trigger.Type;
using static TanuEsa3.Tests.Helpers;

namespace TanuEsa3.Tests
{
    /// <summary>
    /// The event editor and its companions, opened from the main window's menu and driven through
    /// their controls; a timer in the modal loop answers each dialog.
    /// </summary>
    [Collection("working folder")]
    public class EditorFormsTests : IDisposable
    {
        /// <summary>
        /// Restored in Dispose, since the constructor moves the process into dir and the folder
        /// cannot be deleted while it is current.
        /// </summary>
        readonly string previousDir = Directory.GetCurrentDirectory();
        /// <summary>
        /// A unique folder per test instance, so saved settings and backups from one test never
        /// show up in another.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "te3ed_" + Guid.NewGuid().ToString("N"));
        readonly int port;
        readonly TanuEsa3 form;
        readonly Butler butler;

        public EditorFormsTests()
        {
            // The locale folder has to exist before Program.Prepare runs.
            Directory.CreateDirectory(Path.Combine(dir, "locale", "en"));
            Program.Prepare(dir);
            // As after General Settings and the Twitch auth: menus on, no tutorial.
            port = FreePort();
            // The settings are saved before the window is built, so the window loads them: the API
            // switch and an account flag on, and the WebSocket server on a port free for this
            // test.
            var root = new TE3RootSettings();
            root.Settings.SetSettings(RootBools.IsUseAPI, true);
            root.Settings.SetSettings(RootBools.HasTwitchAnAccount, true);
            root.Settings.SetSettings(RootDecimals.TE3WebSocketPort, port);
            root.SaveMainSettings();
            form = new TanuEsa3();
            form.Show();
            // Lets the Shown and load handlers run before the test touches controls.
            Application.DoEvents();
            butler = Field<Butler>(form, "butler");
        }

        public void Dispose()
        {
            // Halting the server releases the port; the forms are disposed from a copied list
            // because disposing a form changes Application.OpenForms while it is being walked.
            butler.HaltService(Service.TE3WebSocket);
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            // Setting the folder back first is what allows dir to be deleted.
            Directory.SetCurrentDirectory(previousDir);
            Directory.Delete(dir, true);
        }

        // Keys are stored by name, and an alias may stand for the key.
        static T Value<TKey, T>(List<TE3KeyValue<T>> list, TKey key) where TKey : struct
        {
            // Each key is parsed back into the enum, so a stored name matches an alias with the
            // same value; Single fails when no entry, or more than one, matches.
            return list.Single(x => Enum.TryParse(x.Key, out TKey k) && k.Equals(key)).Value;
        }

        /// <summary>
        /// Numeric fields follow the "NumericUpDown" + suffix naming, so N(ed, "Volume") reaches
        /// NumericUpDownVolume.
        /// </summary>
        static NumericUpDown N(object f, string name) => Field<NumericUpDown>(f, "NumericUpDown" + name);

        void Menu(string item)
        {
            // The menu click opens its editors without blocking; the five DoEvents passes let them
            // show before the test goes on.
            Field<ToolStripMenuItem>(form, item).PerformClick();
            for (int i = 0; i < 5; i++) Application.DoEvents();
        }

        // Runs act on the first open form of type T once there is one (a modal dialog opened next).
        static void OnDialog<T>(Action<T> act, Func<T, bool> which = null) where T : Form
        {
            // Polls every 100 ms from inside whatever message loop is running, including a modal
            // dialog's own loop.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The which filter picks one kind of form when several are open, such as the
                // folder dialog or message box over an editor.
                T d = Application.OpenForms.OfType<T>().FirstOrDefault(which ?? (x => true));
                if (d == null) return;
                // The timer is disposed before act runs, because act may open another modal dialog
                // whose loop would keep firing this timer and run act again.
                timer.Dispose();
                act(d);
            };
            timer.Start();
        }

        static void AnswerName(string name) => OnDialog<EditBoxOrTagName>(d => { Field<TextBox>(d, "TextBoxName").Text = name; Click(d, "ButtonSetName"); });

        // Browses the open folder dialog (a form of Mono's own) as a user would: Desktop, My
        // Computer, the disk, then each folder of the path; then OK.
        static void PickFolder(string path) => OnDialog<Form>(f =>
        {
            // The dialog form holds its browser object in the owner field, and the tree and OK
            // button belong to that object, not to the form.
            object dialog = Field<object>(f, "owner");
            TreeView tree = Field<TreeView>(dialog, "folderBrowserTreeView");
            TreeNode node = tree.Nodes[0];
            // Walks down one level per pass until a node's Tag equals the path exactly; First
            // throws if no child fits.
            while ((string)node.Tag != path)
            {
                node.Expand();
                // Both sides end in "/" so that, for path "/tmp/ab", a node "/tmp/a" does not
                // match: "/tmp/ab/" does not start with "/tmp/a/". The root "/" trims to "" and
                // becomes "/", which every absolute path starts with.
                node = node.Nodes.Cast<TreeNode>().First(n => n.Tag is string t && (t == "MyComputer://" || (path + "/").StartsWith(t.TrimEnd('/') + "/")));
            }
            tree.SelectedNode = node;
            Field<Button>(dialog, "okButton").PerformClick();
        }, f => f.GetType().Name == "DialogForm");

        /// <summary>
        /// Single also checks that exactly one editor is open for the type.
        /// </summary>
        static TwitchEventSettingForm Editor(TType type) => Application.OpenForms.OfType<TwitchEventSettingForm>().Single(e => Field<TType>(e, "type") == type);

        static IEnumerable<ToolStripMenuItem> Leaves(ToolStripMenuItem item)
        {
            var subs = item.DropDownItems.OfType<ToolStripMenuItem>().ToList();
            // Menu items with no submenu are leaves; anything else is flattened recursively, so
            // nested menus of any depth give only clickable entries.
            return subs.Count == 0 ? new[] { item } : subs.SelectMany(Leaves);
        }

        [Fact]
        public void EventMenu_OpensOneEditorPerType_ListingAliasTriggers()
        {
            // The door-bell page installs under FirstChat, the menu opens ChatFirstInThisSession.
            var bell = new TE3SingleTriggerLine { TriggerLabel = "bell" };
            // The line is added to the live triggers, not to disk, so the editor must read what
            // the butler holds.
            butler.Triggers.GetTriggersByType(TType.FirstChat).Add(bell);
            var items = Leaves(Field<ToolStripMenuItem>(form, "ToolStripMenuItemEventSettings"))
                .Where(i => i.Name != "ToolStripMenuItemEditDefaultSettings").ToList();
            // 51 leaves besides the default settings entry; a menu item added or removed changes
            // this count.
            Assert.Equal(51, items.Count);

            // Every leaf is clicked before pumping; 51 distinct types afterwards shows that no two
            // items open the same editor and no click opened a duplicate.
            foreach (var i in items) i.PerformClick();
            for (int i = 0; i < 5; i++) Application.DoEvents();

            var types = Application.OpenForms.OfType<TwitchEventSettingForm>().Select(e => Field<TType>(e, "type")).ToList();
            Assert.Equal(51, types.Distinct().Count());
            // Element comparison on the very same instance: the editor lists the object in the
            // butler, not a copy.
            Assert.Equal(new object[] { bell }, Editor(TType.ChatFirstInThisSession).ListBoxTriggerList.Items.Cast<object>());
        }

        [Fact]
        public void Editor_SavesTriggerWithKeywordAndMediaOperation_AndRegistersItsButton()
        {
            Menu("ToolStripMenuItemChatText");
            var ed = Editor(TType.ChatText);
            // The name answer is queued first because ButtonTriggerAdd opens the name dialog
            // modally and does not return until it closes.
            AnswerName("greeting");
            Click(ed, "ButtonTriggerAdd");
            Field<CheckBox>(ed, "CheckBoxListedAsButton").Checked = true;
            Field<TextBox>(ed, "TextBoxKeywords").Text = "hello\r\nworld";
            // Index 1 is a single choice for the panel, and the saved panel stores it once per
            // keyword, so both hello and world come back as regex.
            Field<ComboBox>(ed, "ComboBoxMatchingPattern").SelectedIndex = 1;
            AnswerName("sound");
            Click(ed, "ButtonOperationAdd");
            Field<TextBox>(ed, "TextBoxOption1").Text = "/media/hello.mp3";
            N(ed, "Volume").Value = 40;
            Click(ed, "ButtonSaveAndClose");

            // A fresh settings object loaded from disk proves Save and Close wrote the file, not
            // only the editor's memory.
            var saved = new TE3RootSettings();
            saved.LoadAllSettings();
            var line = saved.Triggers.GetTriggersByType(TType.ChatText).Single();
            Assert.Equal(("greeting", true), (line.TriggerLabel, line.IsListedAsButton));
            var panel = line.Trigger.KeywordsIncludings.Single();
            Assert.Equal(new[] { "hello", "world" }, panel.Keywords);
            Assert.Equal(new[] { Match.regex, Match.regex }, panel.MatchingPatterns);
            var ope = line.TOps.Single();
            Assert.Equal((TargetType.MediaFile, 40m), (ope.TType, ope.Prop.Volume));
            Assert.Equal(("sound", "/media/hello.mp3"), (Value(ope.StringOptions, OpeStrings.Title), Value(ope.StringOptions, OpeStrings.FileName)));
            // The butler's button list is checked live, with no reload, since ticking
            // CheckBoxListedAsButton registers it on save.
            Assert.Contains("greeting", butler.RegisteredButtonList);
        }

        [Fact]
        public void TwitchChatOperation_WithSubAccountOption_IsSavedAndSaidByTheSubAccount()
        {
            // A random suffix gives fresh login names for each run, so log lines from earlier runs
            // cannot satisfy the checks.
            string run = Guid.NewGuid().ToString("N").Substring(0, 6), main = "edm" + run, sub = "eds" + run;
            Control("seed", new { users = new[] { main, sub }.Select(l => new { login = l, token = "t" + l, client_id = "c" + l, scopes = new[] { "chat:read", "chat:edit" } }).ToArray() });
            TwitchUserAndToken Account(string l) => new TwitchUserAndToken { UserName = l, OAuthToken = "t" + l, ClientID = "c" + l };
            // The main and sub accounts use the seeded tokens and client ids, so validation and
            // the IRC join succeed against the seeded users.
            butler.tanuki = new IntegratedTwitchAPI(Account(main));
            butler.tanuki.SetSubTwitchAccount(Account(sub));
            System.Threading.Tasks.Task.Run(() => butler.CheckValidations()).Wait();
            butler.BootService(Service.TwitchSubIntegration);
            try
            {
                // The sub account must have joined the main channel before the trigger runs, or
                // its PRIVMSG could be missing from the log.
                Until(() => Control("log?kind=irc&who=" + sub)["log"].AsArray().Any(e => (string)e["text"] == "JOIN #" + main), "the sub account joins");
                Menu("ToolStripMenuItemFollow");
                var ed = Editor(TType.ET_Follow);
                AnswerName("thanks");
                Click(ed, "ButtonTriggerAdd");
                AnswerName("say");
                Click(ed, "ButtonOperationAdd");
                // The index is cast from the enum, so the combo's items must follow TargetType's
                // order.
                Field<ComboBox>(ed, "ComboBoxTargetType").SelectedIndex = (int)TargetType.TWITCH_MSG;
                Field<TextBox>(ed, "TextBoxOption1").Text = "thanks %loginid%";
                Field<CheckBox>(ed, "CheckBoxSubAccount").Checked = true;
                Click(ed, "ButtonSaveAndClose");

                var saved = new TE3RootSettings();
                saved.LoadAllSettings();
                // The saved line, not the editor's copy, is run with UserLogin "fan", so %loginid%
                // becomes "fan" and the expected line is "thanks fan".
                butler.RunTrigger(saved.Triggers.GetTriggersByType(TType.ET_Follow).Single(), new TwitchEventValues { UserLogin = "fan" });
                Until(() => Control("log?kind=irc&who=" + sub)["log"].AsArray().Any(e => (string)e["text"] == "PRIVMSG #" + main + " :thanks fan"), "the sub account says it");
            }
            finally { butler.HaltService(Service.TwitchSubIntegration); }
        }

        [Fact]
        public void DefaultSettings_AreSaved_AndANewOperationStartsFromThem()
        {
            // Queued before the menu click because the default settings form is modal.
            OnDialog<DefaultEventSettingsForm>(d =>
            {
                N(d, "Volume").Value = 30;
                N(d, "Delay").Value = 500;
                Field<ComboBox>(d, "ComboBoxPosition").SelectedIndex = (int)PosBase.TopRight;
                N(d, "Duration").Value = 3000;
                Click(d, "ButtonSave");
            });
            Menu("ToolStripMenuItemEditDefaultSettings");

            var saved = new TE3RootSettings();
            saved.LoadAllSettings();
            var prop = saved.DefaultOperation.Prop;
            // Position and duration land in different position entries: the base in Poss[0], the
            // duration in Poss[1].
            Assert.Equal((30m, 500, PosBase.TopRight), (prop.Volume, prop.Delay, prop.Poss[0].PosBase));
            Assert.Equal(3000m, Value(prop.Poss[1].DecimalValues, PosDecimals.DurationMSec));

            Menu("ToolStripMenuItemChatCommand");
            var ed = Editor(TType.ChatCommand);
            AnswerName("kuji");
            Click(ed, "ButtonTriggerAdd");
            AnswerName("first");
            Click(ed, "ButtonOperationAdd");
            // A new operation takes volume 30 and delay 500 from the saved defaults rather than
            // from built-in values.
            Assert.Equal(30m, N(ed, "Volume").Value);
            Assert.Equal(500m, N(ed, "Delay").Value);
        }

        [Fact]
        public void Restore_BringsBackTheChosenBackup_IntoTheLiveTriggers()
        {
            var follow = butler.Triggers.GetTriggersByType(TType.ET_Follow);
            follow.Add(new TE3SingleTriggerLine { TriggerLabel = "old" });
            butler.Triggers.Save();
            // Keeps the two saves apart in time so they make two separate backups.
            Thread.Sleep(50);
            follow[0] = new TE3SingleTriggerLine { TriggerLabel = "new" };
            butler.Triggers.Save();

            // The restore dialog is modal, and inside it the confirmation box is modal again, so
            // each answer is queued before the click that opens its form.
            OnDialog<RestoreFromBackup>(d =>
            {
                // Newest first, so the earlier save is second.
                Field<ListBox>(d, "ListBoxBackups").SelectedIndex = 1;
                // The "&" marks a keyboard mnemonic and is removed before comparing the button
                // text with "Yes".
                OnDialog<Form>(box => box.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Yes").PerformClick(), f => f.GetType().Name == "MessageBoxForm");
                Click(d, "ButtonRestore");
            });
            Menu("ToolStripMenuItemRestoreFromBackup");

            // The restore replaces the live trigger list: the butler holds "old" again with no
            // reload.
            Assert.Equal("old", butler.Triggers.GetTriggersByType(TType.ET_Follow).Single().TriggerLabel);
        }

        [Fact]
        public void TestSend_RunsTheTriggersOperations_OnTheOverlay()
        {
            var line = new TE3SingleTriggerLine { TriggerLabel = "ping" };
            var ope = new TE3Operation();
            ope.SetOption(OpeStrings.FileName, "/media/ping.mp3");
            line.TOps.Add(ope);
            butler.Triggers.GetTriggersByType(TType.ChatCommand).Add(line);
            // Messages arrive on the WebSocket's own thread; a blocking collection lets the test
            // wait on them with a timeout.
            var got = new BlockingCollection<string>();
            using (var ws = new WebSocket("ws://127.0.0.1:" + port + "/"))
            {
                ws.OnMessage += (s, e) => got.Add(e.Data);
                ws.Connect();
                OnDialog<TestOperationsForm>(d =>
                {
                    // The combo's items follow the dialog's types array, so the index is looked up
                    // there instead of taken from the enum.
                    Field<ComboBox>(d, "ComboBoxTriggerType").SelectedIndex = Array.IndexOf(Field<TType[]>(d, "types"), TType.ChatCommand);
                    Field<ListBox>(d, "ListBoxTriggers").SelectedIndex = 0;
                    Click(d, "ButtonSend");
                    // Closing ends the modal loop, so Menu returns and the test reads the socket.
                    d.Close();
                });
                Menu("ToolStripMenuItemSendTestOperations");

                Assert.True(got.TryTake(out _, 5000));   // the registered button list on connection
                Assert.True(got.TryTake(out string msg, 5000));
                Assert.Contains("\"FileName\":\"/media/ping.mp3\"", msg);
            }
        }

        [Fact]
        public void CopyPaste_CarriesTriggersAndTags_BetweenEditors()
        {
            var line = new TE3SingleTriggerLine { TriggerLabel = "src" };
            // Two operations in box "b" with tags t1 and t2, and one with neither box nor tag.
            foreach (var (box, tag) in new[] { ("b", "t1"), ("b", "t2"), ("", "") })
            {
                var o = new TE3Operation();
                o.Te3Gacha.GachaBoxName = box;
                o.Te3Gacha.GachaTagName = tag;
                line.TOps.Add(o);
            }
            butler.Triggers.GetTriggersByType(TType.ET_Cheer).Add(line);
            Menu("ToolStripMenuItemESCheer");
            var cheer = Editor(TType.ET_Cheer);
            cheer.ListBoxTriggerList.SelectedIndex = 0;
            Click(cheer, "ButtonTriggerCopy");
            // A box and a tag are chosen so that Tag Copy has something to copy; the tag copy is
            // carried separately from the trigger copy.
            Field<ListBox>(cheer, "ListBoxBoxList").SelectedIndex = 1;
            Field<ListBox>(cheer, "ListBoxTagList").SelectedIndex = 2;
            Click(cheer, "ButtonTagCopy");
            Menu("ToolStripMenuItemFollow");
            var follow = Editor(TType.ET_Follow);
            // The trigger is pasted first, so the tag paste has a selected trigger to add to in
            // the follow editor.
            Click(follow, "ButtonTriggerPaste");
            Click(follow, "ButtonTagPaste");
            TE3SingleTriggerLine pasted = butler.Triggers.GetTriggersByType(TType.ET_Follow).Single();
            Assert.Equal(("src", TType.ET_Follow), (pasted.TriggerLabel, pasted.Trigger.TType));
            // The pasted trigger keeps its three operations, and the tag paste adds a fourth: the
            // t2 operation with an empty box name.
            Assert.Equal(new[] { "b/t1", "b/t2", "/", "/t2" }, pasted.TOps.Select(o => o.Te3Gacha.GachaBoxName + "/" + o.Te3Gacha.GachaTagName));
        }

        [Fact]
        public void MakeGachaFromFolder_OneOperationPerFile_SubfoldersWeighTheirTags_AndTheFormulaIsTried()
        {
            // One tag per name (a.2.mp3 is a second file of "a"); subfolders named by number weigh their tags,
            // and one with no file it knows adds nothing.
            foreach (var (file, text) in new[] { ("flat/a.mp3", ""), ("flat/a.2.mp3", ""), ("flat/b.png", ""), ("flat/c.txt", "hello"), ("flat/d.chat.txt", "!hi"),
                ("flat/e.html", ""), ("flat/notes.doc", ""), ("weighted/30/p.png", ""), ("weighted/30/q.png", ""), ("weighted/70/r.png", ""), ("weighted/70/s.png", ""), ("weighted/70/t.png", ""), ("weighted/50/notes.doc", "") })
            {
                // Subfolders are made first, since WriteAllText does not create them.
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(dir, file)));
                File.WriteAllText(Path.Combine(dir, file), text);
            }
            Menu("ToolStripMenuItemChatCommand");
            var ed = Editor(TType.ChatCommand);
            AnswerName("kuji");
            Click(ed, "ButtonTriggerAdd");
            foreach (string box in new[] { "flat", "weighted" })
            {
                // Inside the name dialog the folder answer is queued before ButtonMakeGacha, which
                // opens the modal folder browser.
                OnDialog<EditBoxOrTagName>(d => { Field<TextBox>(d, "TextBoxName").Text = box; PickFolder(Path.Combine(dir, box)); Click(d, "ButtonMakeGacha"); });
                Click(ed, "ButtonBoxAdd");
            }

            var saved = new TE3RootSettings();
            saved.LoadAllSettings();
            var ops = saved.Triggers.GetTriggersByType(TType.ChatCommand).Single().TOps;
            // Ordinal sort makes the order independent of culture. The second "a" file gets weight
            // 0, so tag "a" stays one tag. The files in a numbered subfolder share tags named by
            // the folder, and the 50 folder, with only a .doc, yields nothing.
            Assert.Equal(new[] { "flat/a/0", "flat/a/100", "flat/b/100", "flat/c/100", "flat/d/100", "flat/e/100", "weighted/30/p/9", "weighted/30/q/9", "weighted/70/r/14", "weighted/70/s/14", "weighted/70/t/14" },
                ops.Select(o => o.Te3Gacha.GachaBoxName + "/" + o.Te3Gacha.GachaTagName + "/" + o.Te3Gacha.GachaWeight).OrderBy(x => x, StringComparer.Ordinal));
            TE3Operation Tag(string tag) => ops.Single(o => o.Te3Gacha.GachaTagName == tag);
            // The operation type follows the file kind: image to MEDIA, .txt to TEXT, .chat.txt to
            // TWITCH_MSG, .html to HTML.
            Assert.Equal(new[] { TargetType.MEDIA, TargetType.TEXT, TargetType.TWITCH_MSG, TargetType.HTML }, new[] { "b", "c", "d", "e" }.Select(t => Tag(t).TType).ToArray());
            Assert.Equal(("hello", "!hi"), (Value(Tag("c").StringOptions, OpeStrings.Text), Value(Tag("d").StringOptions, OpeStrings.ChatMessageText)));
            Assert.Equal(Path.Combine(dir, "weighted", "30", "p.png"), Value(Tag("30/p").StringOptions, OpeStrings.Media));

            // The operation's name dialog tries its formula with %number% = 10.
            var shown = new List<string>();
            Field<ListBox>(ed, "ListBoxTagList").SelectedIndex = 1;
            Field<ListBox>(ed, "ListBoxOperationList").SelectedIndex = 0;
            // Runs two formulas in one visit to the name dialog; each test opens a message box,
            // answered by a timer queued just before it.
            OnDialog<EditBoxOrTagName>(d =>
            {
                foreach (string formula in new[] { "%number% * 3 / 4", "%number% *" })
                {
                    Field<TextBox>(d, "TextBoxNumberFormula").Text = formula;
                    OnDialog<Form>(box => { shown.Add(Field<string>(box, "msgbox_text")); box.Controls.OfType<Button>().Single().PerformClick(); }, f => f.GetType().Name == "MessageBoxForm");
                    Click(d, "ButtonTestFormula");
                }
                d.Close();
            });
            Click(ed, "ButtonOperationEdit");
            Assert.Equal(2, shown.Count);
            // With %number% = 10, "10 * 3 / 4" gives 30 / 4 = 7 under integer division; the second
            // formula ends on an operator and fails.
            Assert.EndsWith("10 => 7", shown[0]);
            Assert.StartsWith("Examination failure.", shown[1]);
        }
    }
}
