// Stands in for OBS Studio (obs-websocket 5), VTube Studio (its public API) and Streamlabs Desktop
// (its API) for local runs and tests. This file starts the three servers from the command line:
// mono ToolsStandIn.exe [--obs-port 4455] [--obs-password PWD] [--vts-port 8001] [--slobs-port 59650]
//     [--slobs-token TOKEN] [--scenes "Main=Camera,Mic;BRB=Image"] [--models "Akari,Hiyori"]
// A port of 0 leaves that server off. Scenes serve both OBS and Streamlabs; the first model is loaded.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace ToolsStandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var opt = new Dictionary<string, string>();
            for (int i = 0; i + 1 < args.Length; i += 2) { opt[args[i]] = args[i + 1]; }
            string Opt(string key, string def) => opt.TryGetValue(key, out string v) ? v : def;

            var tools = new Tools
            {
                ObsPassword = Opt("--obs-password", ""),
                SlobsToken = Opt("--slobs-token", ""),
                Scenes = Tools.ParseScenes(Opt("--scenes", "Main=Camera,Microphone,Chat;Be Right Back=BRB Image")),
                Models = Opt("--models", "Akari,Hiyori").Split(',').Select(m => m.Trim()).Where(m => m != "").ToList(),
            };
            int obs = int.Parse(Opt("--obs-port", "4455")), vts = int.Parse(Opt("--vts-port", "8001")), slobs = int.Parse(Opt("--slobs-port", "59650"));
            tools.Start(obs, vts, slobs);
            Console.WriteLine("Tools stand-in: OBS ws://127.0.0.1:" + obs + " (password " + (tools.ObsPassword == "" ? "off" : "on") +
                "), VTube Studio ws://127.0.0.1:" + vts + ", Streamlabs Desktop ws://127.0.0.1:" + slobs + "/api/websocket");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
