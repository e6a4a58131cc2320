// Stands in for the custom dock of TanuEsa3 and logs what the overlay page (forOBS3.html) gets: it connects to
// the app's WebSocket server as the page does and writes each message it receives as one JSON line, to
// stdout or to the file given with --out. It connects again every 2 s while the app is not there.
// Each line typed on stdin is sent to the app as it is (as the custom dock sends
// {"CommandName":"label"} to run a registered button).
// Start: mono OverlayStandIn.exe [--port 56543 | --settings path/to/TE3Settings.js] [--out file]
// Without --port the port is read from TE3Settings.js (var TE3Port = N;), the file the page reads.
using System;
using System.IO;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Threading;
using WebSocketSharp;

namespace OverlayStandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string port = null, settings = "TE3Settings.js", outFile = null;
            for (int i = 0; i + 1 < args.Length; i++)
            {
                if (args[i] == "--port") { port = args[i + 1]; }
                if (args[i] == "--settings") { settings = args[i + 1]; }
                if (args[i] == "--out") { outFile = args[i + 1]; }
            }
            if (port == null)
            {
                Match m = Regex.Match(File.ReadAllText(settings), @"TE3Port\s*=\s*(\d+)");
                if (!m.Success) { throw new InvalidDataException(settings + " holds no TE3Port"); }
                port = m.Groups[1].Value;
            }
            TextWriter output = outFile == null ? Console.Out : new StreamWriter(outFile, true) { AutoFlush = true };
            object gate = new object();

            WebSocket ws = null;
            new Thread(() =>
            {
                string line;
                while ((line = Console.In.ReadLine()) != null)
                {
                    WebSocket current = ws;
                    if (current != null && current.ReadyState == WebSocketState.Open) { current.Send(line); }
                }
            }) { IsBackground = true }.Start();
            while (true)
            {
                if (ws == null || ws.ReadyState != WebSocketState.Open)
                {
                    var next = new WebSocket("ws://127.0.0.1:" + port + "/");
                    next.Log.Output = (data, path) => { };
                    next.OnOpen += (s, e) => Console.Error.WriteLine("overlay stand-in: connected to ws://127.0.0.1:" + port + "/");
                    next.OnMessage += (s, e) =>
                    {
                        string line = JsonNode.Parse(e.Data).ToJsonString();
                        lock (gate) { output.WriteLine(line); output.Flush(); }
                    };
                    next.Connect();
                    ws = next;
                }
                Thread.Sleep(2000);
            }
        }
    }
}
