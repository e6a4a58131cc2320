// Stands in for OBS Studio, VTube Studio and Streamlabs Desktop for local runs and tests.
// This file holds what the three programs know (scenes and their sources, models, the OBS password,
// the Streamlabs token, the VTube Studio tokens issued so far) and starts their servers on 127.0.0.1.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using WebSocketSharp.Server;

namespace ToolsStandIn
{
    public class Tools : IDisposable
    {
        public string ObsPassword = "";
        /// <summary>The salt OBS keeps for its password; each connection gets its own challenge.</summary>
        public readonly string ObsSalt = Random64();
        public string SlobsToken = "";
        /// <summary>Scene name to the names of its sources, in order.</summary>
        public Dictionary<string, List<string>> Scenes = new Dictionary<string, List<string>>();
        public List<string> Models = new List<string>();
        /// <summary>VTube Studio tokens issued, with the plugin name each was issued to.</summary>
        public readonly ConcurrentDictionary<string, string> VtsTokens = new ConcurrentDictionary<string, string>();
        readonly List<WebSocketServer> servers = new List<WebSocketServer>();

        public void Start(int obsPort, int vtsPort, int slobsPort)
        {
            Serve<Obs>(obsPort, "/");
            Serve<Vts>(vtsPort, "/");
            // Streamlabs' SockJS server takes plain WebSocket clients under its prefix.
            Serve<Streamlabs>(slobsPort, "/api/websocket");
        }

        void Serve<T>(int port, string path) where T : Part, new()
        {
            if (port <= 0) return;
            var server = new WebSocketServer(IPAddress.Loopback, port);
            server.Log.Output = (data, file) => { };
            server.AddWebSocketService<T>(path, part => part.Tools = this);
            server.Start();
            servers.Add(server);
        }

        public void Dispose()
        {
            foreach (WebSocketServer server in servers) server.Stop();
        }

        /// <summary>"Main=Camera,Mic;BRB=Image" to scenes with their sources.</summary>
        public static Dictionary<string, List<string>> ParseScenes(string text)
        {
            var scenes = new Dictionary<string, List<string>>();
            foreach (string part in text.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] kv = part.Split(new[] { '=' }, 2);
                scenes[kv[0].Trim()] = kv.Length < 2 ? new List<string>() :
                    kv[1].Split(',').Select(s => s.Trim()).Where(s => s != "").ToList();
            }
            return scenes;
        }

        public static string Sha256Base64(string text)
        {
            using (SHA256 sha = SHA256.Create()) return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(text)));
        }

        /// <summary>A short id derived from a name, like the ids the programs give scenes and models.</summary>
        public static string Id(string name)
        {
            using (SHA1 sha = SHA1.Create()) return string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(name)).Take(6).Select(b => b.ToString("x2")));
        }

        public static string Random64()
        {
            byte[] bytes = new byte[32];
            using (var rng = RandomNumberGenerator.Create()) rng.GetBytes(bytes);
            return Convert.ToBase64String(bytes);
        }
    }

    /// <summary>One connection to one of the three programs.</summary>
    public abstract class Part : WebSocketBehavior
    {
        public Tools Tools;
    }
}
