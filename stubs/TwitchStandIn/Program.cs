// Stands in for Twitch (Helix/IRC/EventSub/PubSub servers) for local runs and tests.
// This file starts it: plain HTTP on the port (Helix, OAuth validate/authorize, GQL, the www page,
// the control endpoint) and WebSockets over TLS on port + 1 (/irc, /ws, /pubsub).
// Start: mono TwitchStandIn.exe [--port 18080]
using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Authentication;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading;
using WebSocketSharp.Server;
using static TwitchStandIn.Store;

namespace TwitchStandIn
{
    public static class Program
    {
        static WebSocketServer wss;

        public static void Main(string[] args)
        {
            int port = 18080;
            for (int i = 0; i + 1 < args.Length; i++) { if (args[i] == "--port") { port = int.Parse(args[i + 1]); } }
            // Mono's TLS writes wait on pool threads; a larger floor keeps them from queueing.
            ThreadPool.SetMinThreads(32, 32);
            HttpPort = port;
            WsPort = port + 1;

            // Helix, OAuth and GQL come over plain HTTP here, while Twitch serves those endpoints
            // only over HTTPS. The WebSocket side below uses TLS with a self-signed certificate,
            // so clients have to accept it rather than one from a public authority.
            var http = new HttpServer(IPAddress.Loopback, port, false);
            http.OnGet += Serve;
            http.OnPost += Serve;
            http.OnPatch += Serve;
            http.OnDelete += Serve;
            http.OnPut += Serve;
            http.Start();

            wss = new WebSocketServer(IPAddress.Loopback, WsPort, true);
            wss.SslConfiguration.ServerCertificate = MakeCertificate();
            wss.SslConfiguration.EnabledSslProtocols = SslProtocols.Tls12 | SslProtocols.Tls11 | SslProtocols.Tls;
            wss.Log.Output = (data, path) => { };
            wss.AddWebSocketService<Irc>("/irc");
            wss.AddWebSocketService<EventSub>("/ws");
            wss.AddWebSocketService<PubSub>("/pubsub");
            wss.Start();

            using (new Timer(_ => Run(EventSub.Tick), null, 500, 500))
            {
                Console.WriteLine("Twitch stand-in: http://127.0.0.1:" + port + "/ (helix/, oauth2/, gql, _control/), wss://127.0.0.1:" + WsPort + "/irc /ws /pubsub");
                Thread.Sleep(Timeout.Infinite);
            }
        }

        /// <summary>
        /// Stops the WebSocket servers (every socket drops, new connects are refused) and starts
        /// them again after the given seconds, as a Twitch outage or a restart of this stand-in.
        /// </summary>
        public static void RestartSockets(int seconds) => ThreadPool.QueueUserWorkItem(_ =>
        {
            wss.Stop();
            Thread.Sleep(seconds * 1000);
            wss.Start();
        });

        static void Serve(object sender, HttpRequestEventArgs e)
        {
            var req = e.Request;
            var res = e.Response;
            Resp r;
            try
            {
                string body = req.HasEntityBody ? new StreamReader(req.InputStream, Encoding.UTF8).ReadToEnd() : "";
                r = Run(() => Route(req.HttpMethod, req.Url.AbsolutePath, req.Url.Query, req.QueryString, req.Headers, body));
            }
            catch (Fail f) { r = Helix.Error(f.Status, f.Message); }
            catch (Exception x)
            {
                Console.Error.WriteLine(x);
                r = Helix.Error(500, x.Message);
            }
            res.StatusCode = r.Status;
            if (r.Location != null) { res.Headers.Add("Location", r.Location); }
            if (r.Status != 204)
            {
                var bytes = Encoding.UTF8.GetBytes(r.Body);
                res.ContentType = r.ContentType + "; charset=utf-8";
                res.ContentLength64 = bytes.Length;
                res.OutputStream.Write(bytes, 0, bytes.Length);
            }
            res.Close();
        }

        static Resp Route(string method, string path, string rawQuery, NameValueCollection q, NameValueCollection h, string body)
        {
            if (path.StartsWith("/helix/")) { return Helix.Handle(method, path.Substring(7), rawQuery, q, h, body); }
            if (path.StartsWith("/_control/")) { return Control.Handle(method, path.Substring(10), q, body); }
            switch (method + " " + path)
            {
                case "GET /oauth2/validate": return Validate(h);
                case "GET /oauth2/authorize": return Authorize(q);
                case "POST /gql": return Gql(h, body);
                case "GET /tokengen/":
                    return Html("<!doctype html><html><body><p>Your token: <code id=\"t\"></code></p><script>document.getElementById('t').textContent = new URLSearchParams(location.hash.substring(1)).get('access_token') || '';</script></body></html>");
                case "GET /":
                    return Html("<!doctype html><html><head><title>Twitch</title></head><body><script>var clientId=\"" + WebClientId + "\";</script></body></html>");
            }
            throw new Fail(404, "");
        }

        static Resp Html(string text) => new Resp { Body = text, ContentType = "text/html" };

        static Resp Validate(NameValueCollection h)
        {
            var auth = h["Authorization"] ?? "";
            var token = auth.StartsWith("OAuth ") || auth.StartsWith("Bearer ") ? auth.Substring(auth.IndexOf(' ') + 1) : "";
            if (!Tokens.TryGetValue(token, out var t) || !t.Alive) { return Helix.Json(new JsonObject { ["status"] = 401, ["message"] = "invalid access token" }, 401); }
            return Helix.Json(new JsonObject
            {
                ["client_id"] = t.ClientId, ["login"] = Login(t.UserId), ["scopes"] = Arr(t.Scopes.Select(s => (JsonNode)s)),
                ["user_id"] = t.UserId, ["expires_in"] = (int)(t.Expires - DateTime.UtcNow).TotalSeconds,
            });
        }

        /// <summary>
        /// The implicit grant: the signed-in user (control seed "signed_in", else the first user)
        /// gets a new token for the client id and scopes asked for, in the redirect's fragment.
        /// </summary>
        static Resp Authorize(NameValueCollection q)
        {
            // Any client id and any redirect_uri are taken as given, while Twitch rejects a client
            // id that is not registered and a redirect_uri not registered for that client.
            string clientId = q["client_id"], uri = q["redirect_uri"], scope = q["scope"] ?? "";
            if (string.IsNullOrEmpty(clientId)) { throw new Fail(400, "missing client_id"); }
            if (string.IsNullOrEmpty(uri)) { throw new Fail(400, "missing redirect_uri"); }
            if (q["response_type"] != "token") { throw new Fail(400, "unsupported response_type (this stand-in serves response_type=token)"); }
            // The token is issued at once to the signed-in user with no sign-in or consent page,
            // where Twitch shows the user an authorization prompt before redirecting.
            var u = UserByLogin(SignedIn ?? "") ?? Users.Values.FirstOrDefault() ?? throw new Fail(400, "no user is signed in; seed one first");
            var t = AddToken(S(u["id"]), clientId, scope.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).ToList(), 5184000);
            Record("oauth", S(u["login"]), "authorize client_id=" + clientId + " scope=" + scope);
            var state = q["state"] == null ? "" : "&state=" + Uri.EscapeDataString(q["state"]);
            return new Resp { Status = 302, Location = uri + "#access_token=" + t.Value + "&scope=" + Uri.EscapeDataString(scope) + state + "&token_type=bearer" };
        }

        /// <summary>
        /// GQL VideoAccessToken_Clip: a signed playback token and the qualities of a clip held
        /// here; clip is null for an unknown slug. Only the www page's client id is accepted.
        /// </summary>
        static Resp Gql(NameValueCollection h, string body)
        {
            if (h["Client-Id"] != WebClientId) { return Helix.Error(400, "The \"Client-ID\" header is invalid."); }
            JsonArray ops;
            try { ops = JsonNode.Parse(body) as JsonArray ?? throw new FormatException(); }
            catch (Exception) { return Helix.Error(400, "The request body must be a JSON array of operations."); }
            return Helix.Json(Arr(ops.OfType<JsonObject>().Select(op =>
            {
                var slug = S(op["variables"]?["slug"]);
                JsonObject node = null;
                if (S(op["operationName"]) == "VideoAccessToken_Clip" && Store.Clips.Any(c => S(c["id"]) == slug))
                {
                    var value = "{\"authorization\":{\"forbidden\":false,\"reason\":\"\"},\"clip_slug\":\"" + slug + "\",\"expires\":" + DateTimeOffset.UtcNow.AddDays(1).ToUnixTimeSeconds() + "}";
                    using (var mac = new HMACSHA1(Encoding.UTF8.GetBytes(WebClientId)))
                    {
                        node = new JsonObject
                        {
                            ["id"] = slug, ["__typename"] = "Clip",
                            ["playbackAccessToken"] = new JsonObject { ["signature"] = string.Concat(mac.ComputeHash(Encoding.UTF8.GetBytes(value)).Select(x => x.ToString("x2"))), ["value"] = value },
                            ["videoQualities"] = Arr(new[] { "1080", "720", "480" }.Select(p => new JsonObject
                            {
                                ["frameRate"] = p == "1080" ? 60 : 30, ["quality"] = p, ["sourceURL"] = Base + "/clip-media/" + slug + "-" + p + ".mp4",
                            })),
                        };
                    }
                }
                return new JsonObject
                {
                    ["data"] = new JsonObject { ["clip"] = node },
                    ["extensions"] = new JsonObject { ["operationName"] = S(op["operationName"]), ["requestID"] = Guid.NewGuid().ToString() },
                };
            })));
        }

        /// <summary>
        /// A self-signed certificate for 127.0.0.1, made by openssl in a temp folder (Mono has no
        /// CertificateRequest).
        /// </summary>
        static X509Certificate2 MakeCertificate()
        {
            string dir = Path.Combine(Path.GetTempPath(), "twitch-standin-" + Rand(8));
            Directory.CreateDirectory(dir);
            OpenSsl(dir, "req -x509 -newkey rsa:2048 -nodes -keyout key.pem -out cert.pem -days 365 -subj /CN=127.0.0.1");
            OpenSsl(dir, "pkcs12 -export -in cert.pem -inkey key.pem -out cert.pfx -passout pass:standin -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1");
            return new X509Certificate2(Path.Combine(dir, "cert.pfx"), "standin");
        }

        static void OpenSsl(string dir, string args)
        {
            using (var p = Process.Start(new ProcessStartInfo("openssl", args) { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardError = true }))
            {
                var err = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0) { throw new Exception("openssl " + args + ": " + err); }
            }
        }
    }
}
