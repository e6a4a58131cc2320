/*
 * UI tests that start the real main window in a fresh temporary working folder for each test. The
 * constructor creates the folder with locale/en and calls Program.Prepare on it. Dispose disposes
 * every open form, restores the previous current directory and deletes the folder. The "working
 * folder" collection keeps these tests from running alongside other tests in that collection,
 * since they change the process-wide current directory. Started shows the form and pumps messages
 * once, so its start-up handlers have run before the asserts.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TE3BaseLibraries;
using Xunit;
using RootBools = TE3BaseLibraries.Enums.Root.Bools;
using RootDecimals = TE3BaseLibraries.Enums.Root.Decimals;
using RootStrings = TE3BaseLibraries.Enums.Root.Strings;
using Service = TE3BaseLibraries.Enums.Root.Service;
using static TanuEsa3.Tests.Helpers;

namespace TanuEsa3.Tests
{
    /// <summary>
    /// Starts the real main window the way Program does, in an empty working folder, under the
    /// display xvfb-run gives the test run.
    /// </summary>
    [Collection("working folder")]
    public class StartUpUiTests : IDisposable
    {
        /// <summary>
        /// Saved before Program.Prepare runs, because the tests rely on Prepare making dir the
        /// current directory.
        /// </summary>
        readonly string previousDir = Directory.GetCurrentDirectory();
        /// <summary>
        /// xUnit makes a new instance per test, so every test gets its own folder.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "te3ui_" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Menu items that stay off until General Settings has been saved once.
        /// </summary>
        static readonly string[] GatedMenus =
        {
            "ToolStripMenuItemEventSettings", "ToolStripMenuItemEasySettings", "ToolStripMenuItemTwitchAuth",
            "ToolStripMenuItemServiceContainer", "ToolStripMenuItemNickNameSettings", "ToolStripMenuItemCustomUserGroup",
            "ToolStripMenuItemRestoreFromBackup", "ToolStripMenuItemSendTestOperations", "ToolStripMenuItemCustomDockURL",
        };

        public StartUpUiTests()
        {
            // The en locale folder lets the settings dialog offer "en" as a language.
            Directory.CreateDirectory(Path.Combine(dir, "locale", "en"));
            Program.Prepare(dir);
        }

        public void Dispose()
        {
            // Copied into a list first, because disposing a form changes Application.OpenForms
            // while it is being walked.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            Directory.SetCurrentDirectory(previousDir);
            Directory.Delete(dir, true);
        }

        static TanuEsa3 Started()
        {
            var form = new TanuEsa3();
            form.Show();
            // One message pump lets the Load and Shown handlers run, such as the one that opens
            // the tutorial.
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void FirstRun_ShowsHealthRowsAndForcedTutorial_WithServiceMenusOff()
        {
            // Relative paths work because the current directory is now the test folder.
            Assert.True(Directory.Exists("systemlog") && Directory.Exists("settings"));
            TanuEsa3 form = Started();

            // The title ends with a space and then the assembly version.
            Assert.EndsWith(" " + typeof(TanuEsa3).Assembly.GetName().Version, form.Text);
            Assert.Same(Field<TabPage>(form, "TabPageChatLog"), Field<TabControl>(form, "TabControlLogs").SelectedTab);
            Assert.Equal(new[] { Service.WebSocket, Service.OBSWebSocket5, Service.VTubeStudio, Service.MainAccount, Service.SubAccount, Service.EventSub }.Select(x => x.ToString()),
                form.sHealthList.Select(s => s.ServiceName));
            Assert.Equal(6, Field<ListBox>(form, "ListBoxServicesHealth").Items.Count);
            // Every row starts with the grey (Pause) lamp.
            Assert.All(form.sHealthList, s => Assert.Equal(Color.Gray.ToArgb(), ((Bitmap)s.StateImage).GetPixel(8, 8).ToArgb()));
            Assert.All(GatedMenus, m => Assert.False(Field<ToolStripMenuItem>(form, m).Enabled, m));

            // No Twitch account yet: the General tutorial opens and can't be closed before its end.
            TE3Tutorial tutorial = Application.OpenForms.OfType<TE3Tutorial>().Single();
            Assert.False(Field<Button>(tutorial, "ButtonCloseTutorial").Enabled);
        }

        [Fact]
        public void GeneralTutorialMenu_AfterTwitchAuth_IsNotForced()
        {
            var root = new TE3RootSettings();
            // Saved before the form starts, so the form loads an account and skips the forced
            // tutorial.
            root.Settings.SetSettings(RootBools.HasTwitchAnAccount, true);
            root.SaveMainSettings();
            TanuEsa3 form = Started();
            Assert.Empty(Application.OpenForms.OfType<TE3Tutorial>());

            Field<ToolStripMenuItem>(form, "ToolStripMenuItemGeneralTutorial").PerformClick();
            Assert.True(Field<Button>(Application.OpenForms.OfType<TE3Tutorial>().Single(), "ButtonCloseTutorial").Enabled);
        }

        [Fact]
        public void GeneralSettingsSave_WritesSettingsAndTemplate_AndTurnsMenusOn()
        {
            TanuEsa3 form = Started();
            var root = new TE3RootSettings();
            string template = root.rootSettingsDir + root.saveActivitiesTemplateFile;
            Assert.False(File.Exists(template));

            // The dialog is modal: a timer running in its loop presses Save and closes it.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                GeneralSettingsForm gsf = Application.OpenForms.OfType<GeneralSettingsForm>().FirstOrDefault();
                // The dialog may not be open yet; the timer keeps ticking until it is.
                if (gsf == null) return;
                timer.Stop();
                Field<ComboBox>(gsf, "ComboBoxSelectLanguage").SelectedItem = "en";
                Field<Button>(gsf, "ButtonTE3Save").PerformClick();
                gsf.Close();
            };
            timer.Start();
            // This call returns only after the timer has saved and closed the dialog.
            Field<ToolStripMenuItem>(form, "ToolStripMenuItemGeneralSettings").PerformClick();
            timer.Dispose();

            Assert.All(GatedMenus, m => Assert.True(Field<ToolStripMenuItem>(form, m).Enabled, m));
            // OBS is off in the settings, so the dock entry with the OBS connection stays off.
            Assert.False(Field<ToolStripMenuItem>(form, "ToolStripMenuItemCustomDockWithOBSConnection").Enabled);
            // The activities template is written by the save, with CRLF line breaks.
            Assert.Contains("!CHAT_USER?Chat Participants\r\n<%CHAT_USER%>", File.ReadAllText(template));

            // The reloaded settings show what the save wrote: API use on, WebSocket port 56543 and
            // language en.
            root.LoadAllSettings();
            Assert.True(root.Settings.GetSettings(RootBools.IsUseAPI));
            Assert.Equal(56543m, root.Settings.GetSettings(RootDecimals.TE3WebSocketPort));
            Assert.Equal("en", root.Settings.GetSettings(RootStrings.Lang));
        }

        [Fact]
        public void Notice_ShowsTheServedText_OnlyANewTextBringsTheTabForward()
        {
            // The notice stand-in serves the working folder.
            string port = FreePort().ToString();
            new System.Threading.Thread(() => NoticeStandIn.Program.Main(new[] { "--port", port, "--dir", dir })) { IsBackground = true }.Start();
            Environment.SetEnvironmentVariable("TANUESA3_NOTIFIER_URL", "http://127.0.0.1:" + port + "/Notifier.txt");
            try
            {
                // Three starts in the same folder: a new text brings the notice tab forward, the
                // same text again does not, and a changed text does.
                foreach (var (text, forward) in new[] { ("Maintenance tonight", true), ("Maintenance tonight", false), ("Version 3.1 is out", true) })
                {
                    File.WriteAllText(Path.Combine(dir, "Notifier.txt"), text);
                    TanuEsa3 form = Started();
                    // Polls for up to 15 s, pumping messages so that the download result reaches
                    // the text box.
                    Until(() => { Application.DoEvents(); return Field<TextBox>(form, "TextBoxTanuNotifier").Text == text; }, "the notice shows");
                    Assert.Equal(forward, Field<TabControl>(form, "TabControlLogs").SelectedTab == Field<TabPage>(form, "TabPageTanuNotifier"));
                    // Each start gets its own form, disposed before the next start.
                    form.Dispose();
                }
            }
            finally { Environment.SetEnvironmentVariable("TANUESA3_NOTIFIER_URL", null); }
        }
    }
}
