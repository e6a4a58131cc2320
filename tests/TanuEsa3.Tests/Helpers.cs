using System;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TanuEsa3.Tests
{
    /// <summary>What several test classes share: the Twitch stand-in's control endpoint, waiting, and a form's controls.</summary>
    static class Helpers
    {
        /// <summary>The Twitch stand-in that ZENNOFEN_TWITCH_STANDIN names.</summary>
        public static readonly string Base = Environment.GetEnvironmentVariable("ZENNOFEN_TWITCH_STANDIN");
        static readonly HttpClient http = new HttpClient();

        /// <summary>Reads (no body) or posts to (body as JSON) the stand-in's /_control/ path.</summary>
        public static JsonNode Control(string path, object body = null)
        {
            var url = Base + "/_control/" + path;
            var res = body == null ? http.GetAsync(url).Result : http.PostAsync(url, new StringContent(JsonSerializer.Serialize(body), Encoding.UTF8, "application/json")).Result;
            return JsonNode.Parse(res.Content.ReadAsStringAsync().Result);
        }

        /// <summary>Waits up to 15 s for ok to hold, then asserts it.</summary>
        public static void Until(Func<bool> ok, string what)
        {
            for (int i = 0; i < 150 && !ok(); i++) { Thread.Sleep(100); }
            Assert.True(ok(), what);
        }

        /// <summary>A field of a form or control by name (the forms keep their controls in private fields).</summary>
        public static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        /// <summary>Clicks the button a form keeps in the named field.</summary>
        public static void Click(object form, string button) => Field<Button>(form, button).PerformClick();

        /// <summary>A loopback port nothing listens on.</summary>
        public static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            try { return ((IPEndPoint)l.LocalEndpoint).Port; } finally { l.Stop(); }
        }
    }
}
