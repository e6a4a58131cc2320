/*
 * Drives the app's Windows Forms dialogs through their own controls. It types into boxes, clicks
 * buttons, and answers message boxes and save dialogs from a timer that keeps ticking inside modal
 * loops. Each test gets a new temporary folder prepared by Program.Prepare with copies of the HTML
 * and PPEassets folders, and Dispose closes every open form and deletes it. Accounts, emotes,
 * rewards, chat lines and redemptions are seeded and read back through Control calls, with the
 * per-run suffix on names. Started saves the root settings before building the main window, and
 * results are checked by loading the saved settings again, so both sides go through disk.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using TanuEsa3.EZSettings;
using TanuEsa3.EZSettings.UControlls;
using TanuEsa3.EZSettings.UControlls.Part;
using TE3BaseLibraries;
using Xunit;
using ZennoFen;
using ZennoFen.TwitchAPIs.ChannelPointRewards;
using Butler = TE3BaseLibraries.Butler.Butler;
using RootBools = TE3BaseLibraries.Enums.Root.Bools;
using RootDecimals = TE3BaseLibraries.Enums.Root.Decimals;
using RootStrings = TE3BaseLibraries.Enums.Root.Strings;
using PosBools = TE3BaseLibraries.Enums.Pos.Bools;
using PosDecimals = TE3BaseLibraries.Enums.Pos.Decimals;
using OpeStrings = TE3BaseLibraries.Enums.Ope.Strings;
using TargetType = TE3BaseLibraries.Enums.TargetType;
using TwitchEventValues = TE3BaseLibraries.Butler.TwitchEventValues;
using TriggerType = TE3BaseLibraries.Enums.Trigger.Type;
using Timer = System.Windows.Forms.Timer;
using static TanuEsa3.Tests.Helpers;

namespace TanuEsa3.Tests
{
    /// <summary>The dialogs through their own controls under Xvfb, with the Twitch stand-in.</summary>
    [Collection("working folder")]
    public class FormsTests : IDisposable
    {
        /// <summary>
        /// Restored in Dispose before dir is deleted, so the process isn't left in a folder that no
        /// longer exists. The "working folder" collection keeps these tests from running in
        /// parallel with others that use the same folder.
        /// </summary>
        readonly string previousDir = Directory.GetCurrentDirectory();
        readonly string dir = Path.Combine(Path.GetTempPath(), "te3forms_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Redirects are not followed, so the tests read each Location header themselves, including
        /// the token carried in its fragment.
        /// </summary>
        static readonly HttpClient http = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false });
        /// <summary>
        /// One five-character suffix for the whole run, added to logins and emote names so data
        /// seeded by another run can't match.
        /// </summary>
        static readonly string run = Guid.NewGuid().ToString("N").Substring(0, 5);

        public FormsTests()
        {
            // The pages read ./HTML, the auth server ./PPEassets.
            Directory.CreateDirectory(Path.Combine(dir, "locale", "en"));
            foreach (string sub in new[] { "HTML", "PPEassets" })
            {
                Directory.CreateDirectory(Path.Combine(dir, sub));
                // File.Copy throws if the target exists; a new GUID-named dir rules that out.
                foreach (string f in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, sub)))
                    File.Copy(f, Path.Combine(dir, sub, Path.GetFileName(f)));
            }
            Program.Prepare(dir);
            // A booted window's sockets block pool threads on Mono's TLS writes; the pool's default
            // minimum (one per core) then starves.
            ThreadPool.SetMinThreads(32, 32);
        }

        public void Dispose()
        {
            // ToList copies OpenForms first, because disposing a form removes it from the
            // collection being enumerated.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            Directory.SetCurrentDirectory(previousDir);
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Setting Text raises TextChanged as typing would, but sends no key events.
        /// </summary>
        static void Type(object form, string box, string text) => Field<TextBox>(form, box).Text = text;

        /// <summary>Runs the UI loop until done holds, so async handlers and Invoke calls get through.</summary>
        static void Pump(Func<bool> done)
        {
            var sw = Stopwatch.StartNew();
            // DoEvents handles queued window messages, which lets continuations posted to the UI
            // thread and Invoke calls run. After 15 seconds the loop stops and the assert fails
            // with "timed out".
            while (!done() && sw.ElapsedMilliseconds < 15000) { Application.DoEvents(); Thread.Sleep(20); }
            Assert.True(done(), "timed out");
        }

        /// <summary>
        /// Pumps for half a second, giving windows time to lay out and paint, for example before a
        /// screen capture.
        /// </summary>
        static void Settle() { DateTime until = DateTime.Now.AddMilliseconds(500); Pump(() => DateTime.Now > until); }
        /// <summary>
        /// The call runs on a pool thread while the UI thread keeps pumping, so work that posts
        /// back to the UI thread can finish instead of deadlocking. Result rethrows a failure
        /// wrapped in AggregateException.
        /// </summary>
        static T Run<T>(Func<Task<T>> call) { Task<T> t = Task.Run(call); Pump(() => t.IsCompleted); return t.Result; }

        /// <summary>Calls act on each tick of the UI loop (modal loops too) until it returns true.</summary>
        static Timer OnTick(Func<bool> act)
        {
            // A Forms timer ticks from whatever message loop is running, including the nested loop
            // of a modal dialog. That is how a test answers a dialog opened by a click that
            // doesn't return until the dialog closes. Callers dispose the timer with using.
            var timer = new Timer { Interval = 100, Enabled = true };
            timer.Tick += (s, e) => { if (act()) timer.Stop(); };
            return timer;
        }

        /// <summary>Presses the given button (Yes unless told), else OK, on an open message box (a form of Mono's own).</summary>
        static bool Answer(string button = "Yes")
        {
            Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
            // Among the buttons labelled with the wanted text or OK, ordering by "text matches"
            // puts the wanted one last, so LastOrDefault picks it and otherwise falls back to OK.
            // For example, with Yes and No shown and "No" asked, No is pressed. It returns false
            // when no box is open.
            Button b = box?.Controls.OfType<Button>().Where(x => x.Text == button || x.Text == "OK").OrderBy(x => x.Text == button).LastOrDefault();
            b?.PerformClick();
            return b != null;
        }

        static T Shown<T>() => Application.OpenForms.OfType<T>().FirstOrDefault();
        /// <summary>
        /// The action never returns true, so the timer keeps pressing Yes on every box until its
        /// using block ends.
        /// </summary>
        static Timer AnswerAll() => OnTick(() => { Answer(); return false; });

        /// <summary>Saves in the folder under the name the open save dialog (a form of Mono's own) proposes.</summary>
        static bool SaveIn(string folder)
        {
            Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == "DialogForm");
            if (f == null) return false;
            ComboBox name = f.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown);
            // The editable combo box holds the proposed file name. Prefixing the folder saves into
            // it, which is where ExitGuard then looks for chatuser_*.txt.
            name.Text = Path.Combine(folder, name.Text);
            f.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
            return true;
        }

        /// <summary>A broadcaster signed in on the authorize page, its token holding the app's scopes.</summary>
        static TwitchUserAndToken Streamer(string name)
        {
            string login = name + run;
            // The seeded user gets the app's scopes and is marked signed in, so the authorize page
            // answers for this login. The returned account has the same token and client id but no
            // internal id.
            Control("seed", new { users = new[] { new { login, broadcaster_type = "affiliate", token = "t" + login, client_id = "c" + login, scopes = AuthTwitch.Scopes } }, signed_in = login });
            return new TwitchUserAndToken { UserName = login, OAuthToken = "t" + login, ClientID = "c" + login };
        }

        /// <summary>
        /// The main window (no tutorial; services off unless set turns them on, the socket on a free
        /// port); its butler validated on a given account.
        /// </summary>
        static (TanuEsa3, Butler) Started(TwitchUserAndToken main = null, Action<TE3RootSettings> set = null)
        {
            // The window reads its settings from disk when constructed, so everything set here
            // must be saved before new TanuEsa3(). FreePort gives the app's own socket a port of
            // its own.
            TE3RootSettings r = Saved();
            r.Settings.SetSettings(RootBools.HasTwitchAnAccount, true);
            r.Settings.SetSettings(RootDecimals.TE3WebSocketPort, FreePort());
            set?.Invoke(r);
            // A null main keeps whatever main account was already saved.
            r.mainTwitchAccount = main ?? r.mainTwitchAccount;
            r.SaveMainSettings();
            var form = new TanuEsa3();
            form.Show();
            Application.DoEvents();
            Butler butler = Field<Butler>(form, "butler");
            // Validation runs through Run, so the butler has checked the given account before the
            // test continues. Without an account, no validation is started.
            if (main != null) Run(async () => { await butler.CheckValidations(); return 0; });
            return (form, butler);
        }

        static TE3RootSettings Saved() { var r = new TE3RootSettings(); r.LoadAllSettings(); return r; }

        [Fact]
        public void AuthMainAutomatic_AndSubManual_WriteTheAccounts_BadTokenRefused()
        {
            string streamer = Streamer("auth").UserName;
            var (form, butler) = Started();
            TE3RootSettings root = butler.root;
            root.Settings.SetSettings(RootDecimals.AuthServerPortNumber, 50394);
            TwitchUserAndToken main = root.mainTwitchAccount;
            // With true, the dialog fills the main account; the later asserts find the streamer's
            // login and the typed client id saved as main.
            using (var auth = new AuthTwitch(butler, true))
            {
                auth.Show();
                Type(auth, "TextBoxClientID", "appclient");
                Click(auth, "ButtonAutoAuth");
                string url = Field<TextBox>(auth, "TextBoxURL").Text;
                // As a browser: authorize page, root.html, whose script passes the token to /oauth.
                Task.Run(async () =>
                {
                    // The authorize URL redirects to a page with the token in its fragment, which
                    // a browser never sends. The page's script is imitated by calling /oauth with
                    // the fragment as the query, and only when the page contains that call.
                    Uri landing = (await http.GetAsync(url)).Headers.Location;
                    string server = landing.GetLeftPart(UriPartial.Path);
                    if ((await http.GetStringAsync(server)).Contains("/oauth?")) await http.GetStringAsync(server + "oauth?" + landing.Fragment.TrimStart('#'));
                });
                Pump(() => auth.DialogResult == DialogResult.OK);
            }
            // Same reference: the dialog wrote into the existing main account instead of replacing
            // it, so main.OAuthToken below holds the token it received.
            Assert.Same(main, root.mainTwitchAccount);
            TE3RootSettings saved = Saved();
            TwitchUserAndToken s = saved.mainTwitchAccount;
            Assert.Equal(streamer + " appclient " + main.OAuthToken, s.UserName + " " + s.ClientID + " " + s.OAuthToken);
            Assert.True(saved.Settings.GetSettings(RootBools.HasTwitchAnAccount));

            using (var auth = new AuthTwitch(butler, false))
            {
                auth.Show();
                Type(auth, "TextBoxClientID", "appclient");
                Type(auth, "TextBoxToken", "bogus");
                bool refused = false;
                // "bogus" is refused with a message box. Answer both closes it and sets refused,
                // and the sub account is left without a token.
                using (OnTick(() => refused = Answer())) { Click(auth, "ButtonSetToken"); Pump(() => refused); }
                Assert.Null(root.subTwitchAccount.OAuthToken);

                Click(auth, "ButtonManualAuth");
                string alternative = Field<TextBox>(auth, "TextBoxURL").Text;
                // Manual auth shows a URL whose redirect carries access_token in its fragment;
                // that value is pasted in as a user would.
                Uri shown = Run(() => http.GetAsync(alternative)).Headers.Location;
                Type(auth, "TextBoxToken", Regex.Match(shown.Fragment, "access_token=([^&]+)").Groups[1].Value);
                Click(auth, "ButtonSetToken");
                Pump(() => auth.DialogResult == DialogResult.OK);
            }
            Assert.Equal(streamer, Saved().subTwitchAccount.UserName);
        }

        [Fact]
        public void SubAccountStart_LabelShowsTheSubTokensExpiry()
        {
            string sub = "sub" + run;
            // expires_in is 3600 seconds, so the label should show a time about an hour ahead. The
            // range of 58 to 61 minutes allows for the time spent between seeding and reading.
            Control("seed", new { users = new[] { new { login = sub, token = "t" + sub, client_id = "c" + sub, scopes = AuthTwitch.Scopes, expires_in = 3600 } } });
            var (form, butler) = Started(Streamer("subexp"));
            // Set on the running butler rather than saved, so the menu item starts the sub account
            // from these in-memory values.
            butler.root.subTwitchAccount = new TwitchUserAndToken { UserName = sub, OAuthToken = "t" + sub, ClientID = "c" + sub };
            butler.TE3Settings.SetSettings(RootBools.IsUseSubAccount, true);
            Field<ToolStripMenuItem>(form, "ToolStripMenuItemTwitchSubAccountStart").PerformClick();
            ToolStripStatusLabel label = Field<ToolStripStatusLabel>(form, "ToolStripStatusLabelSubAccount");
            const string said = "The token of sub account will expire at ";
            Pump(() => label.Text.StartsWith(said));
            butler.HaltService(TE3BaseLibraries.Enums.Root.Service.TwitchSubIntegration);
            Assert.InRange(DateTime.Parse(label.Text.Substring(said.Length)), DateTime.Now.AddMinutes(58), DateTime.Now.AddMinutes(61));
        }

        [Fact]
        public void CPAssignCreatesRewardAndInstalls_EditReachesTwitch_EmoteListGivesKeyword()
        {
            TwitchUserAndToken streamer = Streamer("rewards");
            // One emote is tied to the streamer's login and one to no login; the emote list must
            // offer both.
            Control("seed", new { emotes = new object[] { new { id = "c" + run, name = "tanuHi" + run, login = streamer.UserName }, new { id = "g" + run, name = "Kappa" + run } } });
            var (form, butler) = Started(streamer);
            RewardLine made;
            using (var ez = new EZMainForm(form, butler, SettingType.CPAssign))
            {
                ez.Show();
                CPAssign page = ez.Controls.OfType<CPAssign>().Single();
                ComboBox list = Field<ComboBox>(page, "ComboBoxCPList");
                // Create opens the reward editor modally. The tick fills it and clicks OK from
                // inside that loop, and the new reward then becomes the combo box's selection.
                using (OnTick(() =>
                {
                    var f = Shown<EditChannelPointRewardForm>();
                    if (f == null) return false;
                    Type(f, "TextBoxTitle", "Hydrate");
                    Field<NumericUpDown>(f, "NumericUpDownCost").Value = 300;
                    Field<CheckBox>(f, "CheckBoxGlobalCooldown").Checked = true;
                    Field<NumericUpDown>(f, "NumericUpDownGlobalCooldown").Value = 60;
                    Click(f, "ButtonOK");
                    return true;
                })) Click(page, "ButtonCreateNewCP");
                Pump(() => list.SelectedItem != null);
                made = (RewardLine)list.SelectedItem;
                // Install asks for confirmation; AnswerAll says Yes.
                using (AnswerAll()) Click(page, "ButtonInstall");
            }
            Assert.Equal(made.Id, Saved().Triggers.GetTriggersByType(TriggerType.TriggerChannelPointReward).Single().Trigger.RewardID);

            using (var f = new EditChannelPointRewardForm(butler, false))
            {
                // SetCP loads the created reward. After OK, the form's CPUpdate is sent through
                // ChannelPointUpdate, which must return non-null.
                f.SetCP(made);
                f.Show();
                Type(f, "TextBoxTitle", "Hydrate now");
                Field<CheckBox>(f, "CheckBoxPaused").Checked = true;
                Click(f, "ButtonOK");
                Assert.NotNull(Run(() => butler.ChannelPointUpdate(f.CPUpdate)));
            }
            // Cost and cooldown come back from SetCP into the update.
            JsonNode reward = Control("channel?login=" + streamer.UserName)["rewards"].AsArray().Single();
            // The title and paused flag changed, while cost 300 and cooldown 60 from creation
            // survive the edit.
            Assert.Equal("Hydrate now/300/60/true", $"{reward["title"]}/{reward["cost"]}/{reward["global_cooldown_setting"]["global_cooldown_seconds"]}/{reward["is_paused"]}");

            using (var ez = new EZMainForm(form, butler, SettingType.ChatMessage))
            {
                ez.Show();
                ChatMessage page = ez.Controls.OfType<ChatMessage>().Single();
                string[] listed = null;
                using (OnTick(() =>
                {
                    var f = Shown<EmoteList>();
                    ListBox box = f == null ? null : Field<ListBox>(f, "ListBoxEmotes");
                    // The list fills after the dialog opens, so the tick waits until the ListBox
                    // has items before choosing the channel emote.
                    if (box == null || box.Items.Count == 0) return false;
                    listed = box.Items.Cast<string>().ToArray();
                    box.SelectedItem = "tanuHi" + run;
                    Click(f, "ButtonOK");
                    return true;
                })) Click(page, "ButtonSelectEmote");
                Assert.Equal("tanuHi" + run, Field<TextBox>(page, "TextBoxKeyword").Text);
                Assert.Contains("Kappa" + run, listed);
            }
        }

        /// <summary>
        /// Each row gives an easy-settings page, its install button, and the trigger type one
        /// install must save exactly once.
        /// </summary>
        [Theory]
        [InlineData(SettingType.DoorBell, "ButtonInstallDoorBell", TriggerType.FirstChat)]
        [InlineData(SettingType.RaidAutoShout, "ButtonInstallAutoShoutout", TriggerType.RAID)]
        [InlineData(SettingType.ChatMessage, "ButtonInstall", TriggerType.private_bit_with_chat_message)]
        [InlineData(SettingType.HypeTrain, "ButtonInstallHT", TriggerType.HypeTrain)]
        [InlineData(SettingType.CommentViewer, "ButtonInstallCommentViewer", TriggerType.TriggerChatMessage)]
        public void EasySettingsPage_InstallWritesItsTrigger(SettingType type, string install, TriggerType expected)
        {
            var (form, butler) = Started();
            using (var ez = new EZMainForm(form, butler, type))
            using (AnswerAll())
            {
                ez.Show();
                Click(ez.Controls.OfType<UserControl>().Single(), install);
            }
            Assert.Single(Saved().Triggers.GetTriggersByType(expected));
        }

        [Theory]
        [InlineData(SettingType.DoorBell, "ButtonInstallDoorBell", TriggerType.FirstChat)]
        [InlineData(SettingType.ChatMessage, "ButtonInstall", TriggerType.private_bit_with_chat_message)]
        [InlineData(SettingType.CPAssign, "ButtonInstall", TriggerType.TriggerChannelPointReward)]
        public void EasySettingsGacha_EachFileKeepsItsOwnRandomPlaceAndDuration(SettingType type, string install, TriggerType expected)
        {
            string file = Path.Combine(dir, "bell.mp3");
            // Only the path is used, so the file can be empty.
            File.WriteAllText(file, "");
            var (form, butler) = Started();
            // The Channel Point page installs only for its selected reward.
            butler.ChannelPoints.Add(new RewardLine { Id = "reward", Title = "Hydrate" });
            using (var ez = new EZMainForm(form, butler, type))
            {
                ez.Show();
                UserControl page = ez.Controls.OfType<UserControl>().Single();
                Gacha gacha = Field<Gacha>(page, "gacha");
                // Tab 1 holds the group editor. A group is added and selected, then a file is
                // added and selected, so the SingleFile editor is bound to it before its name,
                // 7-second duration and random position are set.
                Field<TabControl>(gacha, "TabControlGacha").SelectedIndex = 1;
                Click(gacha, "ButtonAddGroup");
                Field<ListBox>(gacha, "ListBoxGachaFileGroupList").SelectedIndex = 0;
                Click(gacha, "ButtonAddFile");
                Field<ListBox>(gacha, "ListBoxFileList").SelectedIndex = 0;
                SingleFile editor = Field<SingleFile>(gacha, "gachaSF");
                editor.FileName = file;
                Field<NumericUpDown>(editor, "NumericUpDownDuration").Value = 7;
                Field<CheckBox>(editor, "CheckBoxRandomPos").Checked = true;
                // Adding a file clears the file selection, so the editor waits for a file to be chosen.
                Click(gacha, "ButtonAddFile");
                Assert.False(editor.Enabled);
                using (AnswerAll()) Click(page, install);
            }
            TE3Operation ope = Saved().Triggers.GetTriggersByType(expected).Single().TOps.Single();
            // The random-position flag is saved as RandomX, and the 7 seconds from the editor as
            // 7000 in DurationMSec.
            Assert.True(TE3KeyValue<bool>.Find(ope.Prop.Poss[0].BoolValues, PosBools.RandomX).Value);
            Assert.Equal(7000, TE3KeyValue<decimal>.Find(ope.Prop.Poss[1].DecimalValues, PosDecimals.DurationMSec).Value);
        }

        [Fact]
        public void EasyChatMessage_CommandMatchesTheWholeCommandAndItsCase_MessageKeywordIsPlainText()
        {
            var (form, butler) = Started(null, r => r.Settings.SetSettings(RootBools.IsUseAPI, true));
            // Two installs: "!so" as a command and "why?" as a plain message. Each gets an image
            // named after its keyword, so the overlay output shows which one fired.
            foreach (var (keyword, command) in new[] { ("!so", true), ("why?", false) })
                using (var ez = new EZMainForm(form, butler, SettingType.ChatMessage))
                using (AnswerAll())
                {
                    ez.Show();
                    ChatMessage page = ez.Controls.OfType<ChatMessage>().Single();
                    Type(page, "TextBoxKeyword", keyword);
                    Field<CheckBox>(page, "CheckBoxCommandMode").Checked = command;
                    Field<Gacha>(page, "gacha").SetDefaultSingle(keyword + ".png");
                    Click(page, "ButtonInstall");
                }
            // Reads what the app sends on its socket at the saved port, one message per Next call.
            var overlay = new EngineTests.Overlay((int)butler.TE3Settings.GetSettings(RootDecimals.TE3WebSocketPort));
            TwitchEventValues Said(string text) => new TwitchEventValues { UserLogin = "viewer", UserName = "Viewer", Message = text };
            // "!so" must match only the whole command in its own case, so "!sound" and "!SO" show
            // nothing. "why?" matches as plain text, so "?" has no pattern meaning, and "wh" shows
            // nothing.
            foreach (string text in new[] { "!so", "!sound", "!SO" }) butler.DispatchTwitchEvent(TriggerType.private_bit_with_chat_command, Said(text));
            foreach (string text in new[] { "why?", "wh" }) butler.DispatchTwitchEvent(TriggerType.private_bit_with_chat_message, Said(text));
            // A TEXT operation "end" is run last. Reading until it arrives collects every file the
            // chat events sent before it.
            var end = new TE3Operation { TType = TargetType.TEXT };
            end.SetOption(OpeStrings.Text, "end");
            butler.RunTrigger(new TE3SingleTriggerLine { TOps = { end } }, Said(""));
            var shown = new List<string>();
            for (JsonObject m; (string)(m = overlay.Next())["Text"] != "end";) shown.Add((string)m["FileName"]);
            Assert.Equal(new[] { "!so.png", "why?.png" }, shown);
        }

        [Fact]
        public void NickNamesAndUserGroups_SavedWithTheSettings()
        {
            TE3RootSettings root = Saved();
            using (var f = new NickNameEditor(root))
            {
                f.Show();
                DataGridView grid = Field<DataGridView>(f, "DataGridViewNickNames");
                // On save, the login is trimmed and lowercased and a row with an empty login is
                // dropped, leaving alice_fan=Alice-chan alone.
                grid.Rows.Add(" Alice_Fan ", "Alice-chan");
                grid.Rows.Add("", "no login");
                Click(f, "ButtonSave");
            }
            using (var f = new CustomUserGroupEditor(root))
            {
                f.Show();
                Type(f, "TextBoxGroupName", "Regulars");
                Click(f, "ButtonAdd");
                // Members are saved lowercased, with the blank line dropped, giving alice_fan,bob.
                Type(f, "TextBoxMembers", "Alice_Fan\r\n\r\nbob");
                // A second group of the same name is refused with a message.
                using (OnTick(() => Answer())) Click(f, "ButtonAdd");
                Type(f, "TextBoxGroupName", "Friends");
                // Rename changes the selected group's name, so one group, Friends, is saved.
                Click(f, "ButtonRename");
                Click(f, "ButtonSave");
            }
            TE3RootSettings saved = Saved();
            Assert.Equal("alice_fan=Alice-chan", string.Join(",", saved.Settings.NickNames.Select(n => n.Key + "=" + n.Value)));
            TE3UserGroup group = Assert.Single(saved.Settings.CustomUserGroups);
            Assert.Equal("Friends: alice_fan,bob", group.Name + ": " + string.Join(",", group.Users));
        }

        [Fact]
        public void QRCode_ReadBackFromTheScreen_OnlyAnOBSAddressIsTaken()
        {
            // The two forms are placed side by side at fixed points so the detector's capture of
            // the screen includes the code.
            using (var maker = new QRCodeMaker { StartPosition = FormStartPosition.Manual, Location = new Point(0, 0) })
            using (var detector = new OBSQrCodeDetector { StartPosition = FormStartPosition.Manual, Location = new Point(700, 0) })
            {
                maker.SetQRCodeText("http://dock.example/?tanuAddr=127.0.0.1&tanuPort=56543");
                maker.Show();
                detector.Show();
                Settle();
                Click(detector, "ButtonCaptureScreen");
                // An address that isn't an obsws one is ignored, leaving port at 0 and the dialog
                // open.
                Assert.Equal(0, detector.port);

                maker.SetQRCodeText("obsws://192.168.1.20:4460/s3cr3t/Pass");
                Settle();
                Click(detector, "ButtonCaptureScreen");
                Assert.Equal("4460 s3cr3t/Pass " + DialogResult.OK, detector.port + " " + detector.password + " " + detector.DialogResult);
            }
        }

        [Fact]
        public void ExitGuard_AsksUntilAnActivityIsSaved_TheSavedSectionHoldsItsLines()
        {
            TwitchUserAndToken streamer = Streamer("exit");
            var (form, butler) = Started(streamer, r => { r.Settings.SetSettings(RootBools.IsUseAPI, true); r.Settings.SetSettings(RootBools.ExitCheck, true); });
            string ann = "ann" + run, bob = "bob" + run;
            // Sent again until chat has joined, which the validated boot does.
            Pump(() => (int)Control("chat", new { channel = streamer.UserName, login = ann, text = "hi" })["delivered"] == 1);
            Control("chat", new { channel = streamer.UserName, login = bob, text = "hello" });
            // Waits until bob is in the activity list as well, so both users are recorded before
            // the close is tried.
            Pump(() => butler.GetActivityChatUser().Contains(bob));

            bool asked = false;
            // With unsaved chat activity and ExitCheck on, closing asks first. Answering No keeps
            // the window open and undisposed.
            using (OnTick(() => asked = Answer("No"))) form.Close();
            Assert.True(asked && form.Visible && !form.IsDisposed);

            using (OnTick(() => SaveIn(dir))) Field<ToolStripMenuItem>(form, "ToolStripMenuItemSaveChatUsers").PerformClick();
            // The saved file has a "[Chat Users]" header, then the users in the order they
            // chatted.
            Assert.Equal(new[] { "[Chat Users]", ann, bob }, File.ReadAllLines(Directory.GetFiles(dir, "chatuser_*.txt").Single()));
            // asked is reset inside the block. After the save no question comes, so it stays false
            // and the window closes and is disposed.
            using (OnTick(() => asked = Answer("No"))) { asked = false; form.Close(); }
            Assert.True(!asked && form.IsDisposed);
        }

        [Fact]
        public void CustomDockCopyURL_CarriesTheAppsAddressAndPort_WithOBSConnectionTheOBSSettingsToo()
        {
            int port = FreePort();
            var (form, _) = Started(null, r =>
            {
                r.Settings.SetSettings(RootBools.IsUseAPI, true);
                r.Settings.SetSettings(RootBools.IsUseOBSStudio, true);
                r.Settings.SetSettings(RootDecimals.TE3WebSocketPort, port);
                r.Settings.SetSettings(RootDecimals.OBSPortNumber, 4460);
                r.Settings.SetSettings(RootStrings.OBSPassword, "s3cr3t");
            });
            // The dock URL carries the app's local IP and socket port. The OBS variant appends the
            // OBS address, port and password.
            string dock = "http://dock.example/?tanuAddr=" + LocalIP.getIP() + "&tanuPort=" + port;
            foreach (var (item, url) in new[] { ("ToolStripMenuItemCustomDockURLCopyURL", dock),
                ("ToolStripMenuItemWithOBSConnectionCopyURL", dock + "&obsOn=true&obsAddr=" + LocalIP.getIP() + "&obsPort=4460&obsPwd=s3cr3t") })
            {
                bool told = false;
                // Each copy reports with a message box; once it is answered, the clipboard must
                // hold that URL.
                using (OnTick(() => told = Answer())) Field<ToolStripMenuItem>(form, item).PerformClick();
                Assert.True(told, item);
                Assert.Equal(url, Clipboard.GetText());
            }
        }

        [Fact]
        public void CPAvailability_AllButtonsChangeOnlyTheAppsRewards_DeleteYesFulfillsNoCancels()
        {
            TwitchUserAndToken streamer = Streamer("avail");
            string login = streamer.UserName;
            // Dashboard has no client_id, so it belongs to no app. Only Hydrate and Stretch carry
            // the streamer's client id, so two tiles show, and the buttons must leave Dashboard as
            // true/false.
            Control("seed", new { rewards = new object[] { new { login, title = "Dashboard", cost = 10 },
                new { login, title = "Hydrate", cost = 100, client_id = streamer.ClientID }, new { login, title = "Stretch", cost = 200, client_id = streamer.ClientID } } });
            var (form, butler) = Started(streamer, r => r.Settings.SetSettings(RootBools.IsUseAPI, true));
            var tiles = Field<FlowLayoutPanel>(form, "FlowLayoutPanelCPAvailabiles").Controls;
            // Waits for n tiles and for the button panel to be enabled again, meaning a refresh
            // has finished.
            void Tiles(int n) => Pump(() => tiles.Count == n && Field<TableLayoutPanel>(form, "TableLayoutPanelCPButtonList").Enabled);
            JsonNode Channel() => Control("channel?login=" + login);
            string Rewards() => string.Join(",", Channel()["rewards"].AsArray().Select(r => $"{r["title"]}:{r["is_enabled"]}/{r["is_paused"]}"));
            Tiles(2);
            Field<TabControl>(form, "TabControlLogs").SelectedTab = Field<TabPage>(form, "TabPageCPAvailability");

            // Each button changes one flag, listed as enabled/paused: Off clears enabled, Pause
            // sets paused, On sets enabled with paused kept, and Resume clears paused.
            foreach (var (button, mine) in new[] { ("ButtonAllCPOff", "false/false"), ("ButtonAllCPPause", "false/true"), ("ButtonAllCPOn", "true/true"), ("ButtonAllCPResume", "true/false") })
            {
                Click(form, button);
                Pump(() => Rewards() == $"Dashboard:true/false,Hydrate:{mine},Stretch:{mine}");
            }

            // Skip(1) passes over Dashboard, the first reward listed, and gives each app reward
            // two redemptions from the same fan.
            foreach (JsonNode r in Channel()["rewards"].AsArray().Skip(1))
                Control("redemptions", new { channel = login, reward_id = (string)r["id"], login = "fan" + run, count = 2 });
            // Deleting asks what to do with pending redemptions. Yes marks both of Hydrate's
            // FULFILLED and No marks Stretch's CANCELED. The reward leaves the channel and the
            // tiles drop from 2 to 1 to 0.
            foreach (var (title, answer, status, left) in new[] { ("Hydrate", "Yes", "FULFILLED", 1), ("Stretch", "No", "CANCELED", 0) })
            {
                tiles.OfType<ButtonWithCP>().Single(t => t.CP.Title == title).PerformClick();
                using (OnTick(() => Answer(answer))) Field<ToolStripMenuItem>(form, "ToolStripMenuItemCPDelete").PerformClick();
                Tiles(left);
                Assert.DoesNotContain(title + ":", Rewards());
                Assert.Equal(new[] { status, status }, Channel()["redemptions"].AsArray().Where(x => (string)x["reward"]["title"] == title).Select(x => (string)x["status"]));
            }
        }
    }
}
