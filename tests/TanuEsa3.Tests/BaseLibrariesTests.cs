/*
 * Tests TE3BaseLibraries' settings, triggers, colour gradation and localisation against real files
 * on disk. The constructor gives each test a fresh temporary folder as its working directory.
 * Dispose resets the localisation culture, returns to the previous folder and deletes the
 * temporary one, so files and culture from one test never reach the next. Loaded builds a
 * TE3RootSettings, gathers every ErrorHandler message and loads all settings. Tests call Loaded a
 * second time so that the second instance must read back what the first one saved.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using TanuEsaOperationControl;
using TE3BaseLibraries;
using TE3BaseLibraries.Enums;
using Xunit;
using RootBools = TE3BaseLibraries.Enums.Root.Bools;
using RootDecimals = TE3BaseLibraries.Enums.Root.Decimals;
using RootStrings = TE3BaseLibraries.Enums.Root.Strings;
using TType = TE3BaseLibraries.Enums.Trigger.Type;
using Trigger = TE3BaseLibraries.Enums.Trigger;
using STrig = TE3BaseLibraries.Enums.STrig;
using Ope = TE3BaseLibraries.Enums.Ope;
using Pos = TE3BaseLibraries.Enums.Pos;

namespace TanuEsa3.Tests
{
    /// <summary>
    /// Settings paths are relative, so each test runs in its own empty working folder; the
    /// collection keeps these tests from running at the same time.
    /// </summary>
    [Collection("working folder")]
    public class BaseLibrariesTests : IDisposable
    {
        /// <summary>
        /// Read when the field is initialised, before the constructor changes folder, so Dispose
        /// can return to the folder the runner started in.
        /// </summary>
        readonly string previousDir = Directory.GetCurrentDirectory();
        /// <summary>
        /// The "N" format gives 32 hex digits with no dashes, so each test instance gets a folder
        /// name of its own.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "te3lib_" + Guid.NewGuid().ToString("N"));

        public BaseLibrariesTests()
        {
            Directory.CreateDirectory(dir);
            // The folder is created first because SetCurrentDirectory throws for a folder that
            // does not exist.
            Directory.SetCurrentDirectory(dir);
        }

        public void Dispose()
        {
            // L13n is used through static calls, so its culture outlives the test instance;
            // without this reset, the "zz" culture set in the localisation test would carry into
            // later tests.
            L13n.SetCulture("none");
            Directory.SetCurrentDirectory(previousDir);
            // The recursive delete also removes the settings, locale and backup folders that the
            // tests create under this folder.
            Directory.Delete(dir, true);
        }

        static (TE3RootSettings root, List<string> errors) Loaded()
        {
            var root = new TE3RootSettings();
            var errors = new List<string>();
            // The handler is attached before LoadAllSettings so that errors raised while loading
            // are collected too.
            root.ErrorHandler += (s, e) => errors.Add(e.ErrorMessage);
            root.LoadAllSettings();
            return (root, errors);
        }

        [Fact]
        public void Settings_RoundTripThroughFiles_AliasNamesReachTheSameValue()
        {
            var (root, errors) = Loaded();
            // Written under the names General Settings uses, read under the main window's.
            root.Settings.SetSettings(RootBools.UseOBSWS5, true);
            // 50000 is written once under WebSocketPortNumber and later read under both
            // TE3WebSocketPort and TanuDockSocketPortNumber, so these three names must resolve to
            // one stored value.
            root.Settings.SetSettings(RootDecimals.WebSocketPortNumber, 50000);
            root.Settings.SetSettings(RootStrings.OBSWS5Password, "pw");
            root.Settings.SetSettings(RootDecimals.PresentImageCount, 7);
            root.mainTwitchAccount.ClientID = "cid";
            root.SaveMainSettings();
            // The overlay script assertions below read root.overlaySettingsJSFile, so this save
            // has to run before they do.
            root.SaveTE3PortOnJS();

            // A new instance loads from disk, so the checks that follow test the files and not the
            // first instance's memory.
            var (again, errors2) = Loaded();
            Assert.True(again.Settings.GetSettings(RootBools.IsUseOBSStudio));
            Assert.Equal(50000, again.Settings.GetSettings(RootDecimals.TE3WebSocketPort));
            Assert.Equal(50000, again.Settings.GetSettings(RootDecimals.TanuDockSocketPortNumber));
            Assert.Equal("pw", again.Settings.GetSettings(RootStrings.OBSPassword));
            Assert.Equal("cid", again.mainTwitchAccount.ClientID);
            Assert.Contains("var TE3Port = 50000;", File.ReadAllText(root.overlaySettingsJSFile));
            Assert.Contains("var TE3PresetImageCount = 7;", File.ReadAllText(root.overlaySettingsJSFile));
            // Both loads, the first with no files and the second with the saved ones, must finish
            // without reporting any error.
            Assert.Empty(errors.Concat(errors2));
        }

        [Fact]
        public void Settings_WithoutFiles_GiveDefaultsAndCreateTheFolder()
        {
            var (root, errors) = Loaded();
            TE3AllSettings s = root.Settings;

            // Loading with no files creates the settings folder, and its path is expected to end
            // in "/".
            Assert.True(Directory.Exists(root.rootSettingsDir));
            Assert.EndsWith("/", root.rootSettingsDir);
            Assert.False(s.GetSettings(RootBools.IsUseAPI));
            // The expected defaults come in the order the values are read: TE3 WebSocket 56543,
            // auth server 50222, OBS 4455, VTS 8001, image count 50, image size 30.
            Assert.Equal(new decimal?[] { 56543, 50222, 4455, 8001, 50, 30 }, new[] {
                s.GetSettings(RootDecimals.TE3WebSocketPort), s.GetSettings(RootDecimals.AuthServerPortNumber),
                s.GetSettings(RootDecimals.OBSPortNumber), s.GetSettings(RootDecimals.VTSConnectionPort),
                s.GetSettings(RootDecimals.PresentImageCount), s.GetSettings(RootDecimals.PresentImageSize) });
            Assert.Equal("", s.GetSettings(RootStrings.SaveActivitiesExclusionUsers));
            Assert.NotNull(root.mainTwitchAccount);
            Assert.NotNull(root.subTwitchAccount);
            Assert.Empty(root.Triggers.GetTriggersByType(TType.ChatText));
            Assert.Empty(errors);

            // General Settings saving DidYouEducate switches the Twitch menus on.
            s.SetSettings(RootBools.DidYouEducate, true);
            // IsUseAPI was false just above; setting DidYouEducate alone turns it on, so
            // SetSettings couples the two flags.
            Assert.True(s.GetSettings(RootBools.IsUseAPI));
        }

        [Fact]
        public void Settings_UnreadableFile_IsReportedThroughErrorHandler()
        {
            Directory.CreateDirectory("settings");
            // The XML is cut off with no closing tags, so this settings.xml cannot be parsed.
            File.WriteAllText("settings/settings.xml", "<TE3AllSettings><BoolValues>");

            var (root, errors) = Loaded();

            // A broken file yields exactly one error that names the file, and loading still ends
            // with the default port 56543 rather than throwing.
            Assert.Contains("settings.xml", Assert.Single(errors));
            Assert.Equal(56543, root.Settings.GetSettings(RootDecimals.TE3WebSocketPort));
        }

        [Fact]
        public void Triggers_SavedByType_ReadBackWithOperations_AndBackedUp()
        {
            var (root, _) = Loaded();
            // Every part that gets saved is given a value that differs from its default, so each
            // part can be checked after the reload.
            var line = new TE3SingleTriggerLine { TriggerLabel = "bell", IsListedAsButton = true, Priority = 3 };
            line.Trigger.TType = TType.FirstChat;
            line.Trigger.KeywordsIncludings[0].Keywords[0] = "hi.*";
            line.Trigger.KeywordsIncludings[0].MatchingPatterns[0] = Trigger.MatchingPatterns.regex;
            line.Trigger.Te3sts.SetSettings(STrig.Ints.RAID_Max_Rate, 1000000);
            // The reload maps the Sound target type to MediaFile and the Center position base to
            // MiddleCenter, as the assertions further down expect.
            var op = new TE3Operation { TType = TargetType.Sound };
            op.Te3Gacha.GachaBoxName = "box";
            op.Te3Gacha.GachaTagName = "tag";
            op.Te3Gacha.GachaWeight = 5;
            op.SetOption(Ope.Strings.Target, "bell.mp3");
            op.SetOption(Ope.Bools.RFC_PreciseSearch, true);
            op.Prop.Volume = 80;
            op.Prop.Poss[0].PosBase = Pos.Base.Center;
            op.Prop.Poss[0].SetSettings(Pos.Decimals.SizeX, 120);
            op.Prop.Poss[0].SetSettings(Pos.Bools.GetPosX, true);
            op.Prop.Poss[1].SetSettings(Pos.Decimals.Sleep, 3000);
            op.DeniedList.Roles.Broadcaster = true;
            op.DeniedList.Users.Add("nightbot");
            line.TOps.Add(op);

            root.Triggers.GetTriggersByType(TType.FirstChat).Add(line);
            // The door bell installs under FirstChat; the editor opens ChatFirstInThisSession.
            Assert.Same(line, Assert.Single(root.Triggers.GetTriggersByType(TType.ChatFirstInThisSession)));
            // One save leaves one backup file inside the folder settings/triggers.xml.backup, as
            // the next assertion checks.
            root.Triggers.Save();

            Assert.Single(Directory.GetFiles("settings/triggers.xml.backup"));
            var (again, errors) = Loaded();
            Assert.Empty(errors);
            TE3SingleTriggerLine read = Assert.Single(again.Triggers.GetTriggersByType(TType.ChatFirstInThisSession));
            Assert.Equal(("bell", true, 3, TType.ChatFirstInThisSession), (read.TriggerLabel, read.IsListedAsButton, read.Priority, read.Trigger.TType));
            Assert.Equal("hi.*", Assert.Single(read.Trigger.KeywordsIncludings).Keywords.Single());
            Assert.Equal(Trigger.MatchingPatterns.regex, read.Trigger.KeywordsIncludings[0].MatchingPatterns.Single());
            // Single() means only the value set above is stored, and it confirms that 1000000
            // survives the round trip.
            Assert.Equal(1000000, read.Trigger.Te3sts.IntValues.Single().Value);
            TE3Operation o = Assert.Single(read.TOps);
            Assert.Equal(TargetType.MediaFile, o.TType);
            Assert.Equal(("box", "tag", 5, 80m), (o.Te3Gacha.GachaBoxName, o.Te3Gacha.GachaTagName, o.Te3Gacha.GachaWeight, o.Prop.Volume));
            Assert.Equal("bell.mp3", o.StringOptions.Single().Value);
            Assert.True(o.BoolOptions.Single().Value);
            Assert.Equal(2, o.Prop.Poss.Length);
            Assert.Equal(Pos.Base.MiddleCenter, o.Prop.Poss[0].PosBase);
            Assert.Equal(120, o.Prop.Poss[0].DecimalValues.Single().Value);
            Assert.True(o.Prop.Poss[0].BoolValues.Single().Value);
            Assert.Equal(3000, o.Prop.Poss[1].DecimalValues.Single().Value);
            Assert.True(o.DeniedList.Roles.Broadcaster);
            Assert.Equal("nightbot", o.DeniedList.Users.Single());
        }

        [Theory]
        [InlineData(1)]
        [InlineData(3)]
        public void ColorGradation_StepsFromFirstToLastColour(int steps)
        {
            // The test expects each call to Next to move one step from the first colour to the
            // last, for example red going 0, 100, 200 when steps is 3. After reaching the last
            // colour, further calls keep returning it. With one step, every call returns the first
            // colour.
            var cg = new ColorGradation(Color.FromArgb(255, 0, 0, 0), Color.FromArgb(255, 200, 100, 50), steps);
            // This makes steps + 1 reads: 2 when steps is 1 and 4 when steps is 3. The last read
            // checks what happens after the last colour is reached.
            Color[] got = Enumerable.Range(0, Math.Max(steps, 1) + 1).Select(_ => cg.Next).ToArray();

            Assert.Equal(Color.FromArgb(255, 0, 0, 0), got[0]);
            if (steps < 2) Assert.All(got, c => Assert.Equal(got[0], c));
            else Assert.Equal(new[] { Color.FromArgb(255, 100, 50, 25), Color.FromArgb(255, 200, 100, 50), Color.FromArgb(255, 200, 100, 50) }, got.Skip(1));
        }

        [Fact]
        public void L13n_TranslatesFromTheLanguageFolder_ElseReturnsTheText()
        {
            // Before any culture is set, Tp returns the source text unchanged.
            Assert.Equal("Hello\nWorld", L13n.Tp("Main Form", "Hello\nWorld"));
            Directory.CreateDirectory("locale/zz");
            // The file has one tab-separated entry per line: context, source and translation. A
            // backslash-n in the file stands for a newline. Lines starting with "#" are skipped.
            File.WriteAllLines("locale/zz/messages.txt", new[] {
                "# comment",
                "Main Form\tHello\\nWorld\tBonjour\\nMonde",
                "Main Form\tUntranslated\t" });

            L13n.SetCulture("zz");
            Assert.Equal("Bonjour\nMonde", L13n.Tp("Main Form", "Hello\nWorld"));
            // Translations are looked up by context as well as text, so the same text under
            // "Tutorial" is not translated.
            Assert.Equal("Hello\nWorld", L13n.Tp("Tutorial", "Hello\nWorld"));
            // An entry with an empty translation falls back to the source text.
            Assert.Equal("Untranslated", L13n.Tp("Main Form", "Untranslated"));

            L13n.SetCulture("absent");
            // A culture whose locale folder does not exist gives back the source text and raises
            // no error.
            Assert.Equal("Hello\nWorld", L13n.Tp("Main Form", "Hello\nWorld"));
        }
    }
}
