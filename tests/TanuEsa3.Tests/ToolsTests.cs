/*
 * Tests that the Butler boots, reports on and halts the OBS websocket, VTS and Streamlabs clients
 * against fake tools that a class fixture starts once and shares across tests. Each test gets a
 * fresh temporary settings directory, settings and Butler, because xUnit builds a new class
 * instance per test. The Butler's OnOCError and OnServiceStatusUpdated events are collected into
 * queues. The Shown and Lamp helpers then query those queues. Dispose halts the OBS and VTS
 * clients and deletes the directory, so the next test starts disconnected.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using OinaryEngine.OSC;
using TE3BaseLibraries;
using TE3BaseLibraries.Butler;
using TE3BaseLibraries.Enums;
using ToolsStandIn;
using Xunit;
using RootDecimals = TE3BaseLibraries.Enums.Root.Decimals;
using RootStrings = TE3BaseLibraries.Enums.Root.Strings;
using Service = TE3BaseLibraries.Enums.Root.Service;
using static TanuEsa3.Tests.Helpers;

namespace TanuEsa3.Tests
{
    /// <summary>
    /// The stand-ins of OBS Studio, VTube Studio and Streamlabs Desktop, started in this process
    /// once for the class. Streamlabs listens on its fixed port.
    /// </summary>
    public class ToolsStandInFixture : IDisposable
    {
        /// <summary>
        /// The Tools are set up with the password the right-password test writes into settings. The
        /// scene string parses to Main holding Camera and Mic, and BRB holding Image. The expected
        /// lines in the OBS and VTS tests mirror these scenes and the two models.
        /// </summary>
        public readonly Tools Tools = new Tools
        {
            ObsPassword = "obs-secret",
            Scenes = Tools.ParseScenes("Main=Camera,Mic;BRB=Image"),
            Models = new List<string> { "Akari", "Hiyori" },
        };

        /// <summary>
        /// Ports 18455 and 18801 must equal the ones the test constructor writes into
        /// RootDecimals.OBSWS5Port and VTSConnectionPort, or every boot misses the fixture.
        /// </summary>
        public ToolsStandInFixture() => Tools.Start(18455, 18801, SLOBSClient.Port);

        public void Dispose() => Tools.Dispose();
    }

    /// <summary>
    /// Each client booted through the Butler the way the main window does, with the ports and
    /// credentials from the settings; lines and lamp states are taken from the Butler's events.
    /// </summary>
    public class ToolsTests : IClassFixture<ToolsStandInFixture>, IDisposable
    {
        readonly ToolsStandInFixture standIn;
        /// <summary>
        /// A GUID suffix keeps each test's settings.xml apart when test instances overlap.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "te3tools_" + Guid.NewGuid().ToString("N"));
        readonly TE3RootSettings root = new TE3RootSettings();
        readonly Butler butler;
        /// <summary>
        /// Concurrent queues are used because the Butler can raise its events on threads other than
        /// the test's.
        /// </summary>
        readonly ConcurrentQueue<Butler.OCErrorArg> lines = new ConcurrentQueue<Butler.OCErrorArg>();
        readonly ConcurrentQueue<ServiceNotifier> states = new ConcurrentQueue<ServiceNotifier>();

        public ToolsTests(ToolsStandInFixture standIn)
        {
            this.standIn = standIn;
            Directory.CreateDirectory(dir);
            // The VTS test later reads settings.xml directly inside dir, so this path is where the
            // settings are saved.
            root.rootSettingsDir = dir + "/";
            root.Settings.SetSettings(RootDecimals.OBSWS5Port, 18455);
            root.Settings.SetSettings(RootDecimals.VTSConnectionPort, 18801);
            butler = new Butler(root);
            // Both handlers are attached before FirstStep, so no line or status raised during
            // start-up is missed.
            butler.OnOCError += (s, e) => lines.Enqueue(e);
            butler.OnServiceStatusUpdated += (s, e) => states.Enqueue(e);
            butler.FirstStep();
        }

        public void Dispose()
        {
            // Only the OBS and VTS clients are halted here; the Streamlabs test leaves its client
            // as is.
            butler.HaltService(Service.OBSWS5C);
            butler.HaltService(Service.VTSC);
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Keeps only PushXL lines with the given prefix, in arrival order, so the assertions also
        /// check the order of scenes, models and names.
        /// </summary>
        string[] Shown(string prefix) => lines.Where(l => l.Code == OCErrorCode.PushXL && l.Message.StartsWith(prefix)).Select(l => l.Message).ToArray();

        /// <summary>
        /// Services are matched by their ToString name. The check is true if any recorded update
        /// ever had that status, so a later status does not hide an earlier one.
        /// </summary>
        bool Lamp(Service row, Status status) => states.Any(s => s.Service.ToString() == row.ToString() && s.Status == status);

        [Fact]
        public void Obs_RightPassword_BootsListsScenesWithSourcesAndHalts()
        {
            root.Settings.SetSettings(RootStrings.OBSWS5Password, "obs-secret");
            // The boot goes through Service.OBSStudio, the lamp row is OBSWebSocket5 and the halt
            // uses OBSWS5C; all three refer to the same client in these tests.
            butler.BootService(Service.OBSStudio);
            Assert.True(butler.kitsune.OBSWS5C.Booted);
            Assert.True(Lamp(Service.OBSWebSocket5, Status.Excuting));

            // Waiting on GetAllInfo makes sure its scene lines are queued before Shown reads them.
            butler.kitsune.OBSWS5C.GetAllInfo().Wait();
            Assert.Equal(new[] { "OBS Scene: Main [Camera, Mic]", "OBS Scene: BRB [Image]" }, Shown("OBS"));

            butler.HaltService(Service.OBSWS5C);
            // Polled with Until because the Excuted status may arrive after HaltService returns.
            Until(() => Lamp(Service.OBSWebSocket5, Status.Excuted), "lamp off");
            Assert.False(butler.kitsune.OBSWS5C.Booted);
        }

        [Fact]
        public void Obs_WrongPassword_IsAWrongCredentialAndAnErrorLamp()
        {
            root.Settings.SetSettings(RootStrings.OBSWS5Password, "guess");
            butler.BootService(Service.OBSStudio);
            // A refused password does not make BootService throw; it leaves the client unbooted
            // and emits a WrongCredential line.
            Assert.False(butler.kitsune.OBSWS5C.Booted);
            Assert.Contains(lines, l => l.Code == OCErrorCode.WrongCredential);
            Until(() => Lamp(Service.OBSWebSocket5, Status.Error), "error lamp");
        }

        [Fact]
        public void Obs_NotRunning_BootThrowsForTheSystemLog()
        {
            // Nothing listens on 18999, so the boot throws "not reachable". The Error lamp is
            // asserted without Until, so it must already be set when the exception escapes.
            root.Settings.SetSettings(RootDecimals.OBSWS5Port, 18999);
            Assert.Contains("not reachable", Assert.ThrowsAny<Exception>(() => butler.BootService(Service.OBSStudio)).Message);
            Assert.True(Lamp(Service.OBSWebSocket5, Status.Error));
        }

        [Fact]
        public void Vts_TokenIsIssuedSavedAndReused_ModelsListed()
        {
            // General Settings writes this placeholder; VTube Studio refuses it, so a token is asked for.
            root.Settings.SetSettings(RootStrings.vTubeStudioAuthKey, "YOUR_VTS_AUTH_KEY");
            butler.BootService(Service.VTubeStudio);
            Assert.True(butler.kitsune.VTSC.Booted);
            Assert.True(Lamp(Service.VTubeStudio, Status.Excuting));
            // The token is read back from settings; it must be one the fixture issued and must
            // already be written to settings.xml on disk.
            string token = root.Settings.GetSettings(RootStrings.vTubeStudioAuthKey);
            Assert.True(standIn.Tools.VtsTokens.ContainsKey(token));
            Assert.Contains(token, File.ReadAllText(Path.Combine(dir, "settings.xml")));

            butler.kitsune.VTSC.GetAvailableModels().Wait();
            Assert.Equal(new[] { "VTS Model: Akari (loaded)", "VTS Model: Hiyori" }, Shown("VTS"));

            // A second boot authenticates with the saved token without asking for another.
            int issued = standIn.Tools.VtsTokens.Count;
            butler.HaltService(Service.VTSC);
            // The test waits for both the lamp and Booted to turn off, so the second boot does not
            // race the halt.
            Until(() => Lamp(Service.VTubeStudio, Status.Excuted) && !butler.kitsune.VTSC.Booted, "halted");
            butler.BootService(Service.VTSC);
            Assert.True(butler.kitsune.VTSC.Booted);
            Assert.Equal(issued, standIn.Tools.VtsTokens.Count);
            Assert.Equal(token, root.Settings.GetSettings(RootStrings.vTubeStudioAuthKey));
        }

        [Fact]
        public void Streamlabs_GetSceneList_ReportsTheSceneNames()
        {
            // Booting Streamlabs alone produces the scene lines, with no separate list call; the
            // names come from the fixture's Main and BRB scenes.
            butler.BootService(Service.SLOBSWS);
            Assert.Equal(new[] { "Streamlabs Scene: Main", "Streamlabs Scene: BRB" }, Shown("Streamlabs"));
        }
    }
}
