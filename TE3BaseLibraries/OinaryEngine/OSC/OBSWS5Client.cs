using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using TE3BaseLibraries.Butler;
using TE3BaseLibraries.Enums;
using WebSocketSharp;

namespace OinaryEngine.OSC
{
    /// <summary>
    /// Client of OBS Studio's obs-websocket 5.
    /// </summary>
    public class OBSWS5Client
    {
        public bool Booted { get; private set; }

        /// <summary>
        /// Lines for the system log: scene names (PushXL), a refused password (WrongCredential)
        /// and a lost connection.
        /// </summary>
        public event EventHandler<Butler.OCErrorArg> OnOCError;
        /// <summary>
        /// Excuting once OBS accepted the client; Excuted after Halt, Error when the connection
        /// ended otherwise.
        /// </summary>
        public event EventHandler<Status> OnStatusChanged;

        private WebSocket ws;
        private string password;
        private bool halting;
        private bool refused;
        private TaskCompletionSource<bool> identified;
        private readonly ConcurrentDictionary<string, TaskCompletionSource<JsonNode>> requests = new ConcurrentDictionary<string, TaskCompletionSource<JsonNode>>();

        /// <summary>
        /// Connects to obs-websocket on this machine and identifies with the password. Returns
        /// once OBS accepted or refused the client; throws when there is no answer.
        /// </summary>
        public void Boot(int port, string password)
        {
            // A second Boot while connected does nothing, and the new password is not taken.
            if (Booted) return;
            this.password = password;
            // Cleared so a refusal or Halt from an earlier connection does not carry into this
            // one.
            halting = refused = false;
            identified = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            ws = new WebSocket("ws://127.0.0.1:" + port);
            ws.OnMessage += Ws_OnMessage;
            ws.OnClose += Ws_OnClose;
            ws.Connect();
            // 10000 ms: Hello and Identified must both arrive within ten seconds.
            if (!identified.Task.Wait(10000))
            {
                ws.Close();
                throw new TimeoutException("OBS WebSocket 5 did not answer on port " + port + ".");
            }
            // Reported from here, not from the socket's thread: the warning box it opens waits
            // for the user.
            if (refused)
                Report(OCErrorCode.WrongCredential, "OBS WebSocket 5 refused the password.");
            else if (!Booted)
                throw new Exception("OBS WebSocket 5 is not reachable on port " + port + ".");
        }

        public void Halt()
        {
            halting = true;
            ws?.Close();
        }

        /// <summary>
        /// Asks OBS for its scenes and sources.
        /// </summary>
        public async Task GetAllInfo()
        {
            try
            {
                // Requests go one at a time; the first failure stops the walk and is reported
                // once.
                JsonNode list = await Request("GetSceneList", null).ConfigureAwait(false);
                foreach (JsonNode scene in list["scenes"].AsArray())
                {
                    string name = (string)scene["sceneName"];
                    JsonNode items = await Request("GetSceneItemList", new JsonObject { ["sceneName"] = name }).ConfigureAwait(false);
                    List<string> sources = new List<string>();
                    foreach (JsonNode item in items["sceneItems"].AsArray()) sources.Add((string)item["sourceName"]);
                    Report(OCErrorCode.PushXL, "OBS Scene: " + name + " [" + string.Join(", ", sources) + "]");
                }
            }
            catch (Exception ex)
            {
                Report(OCErrorCode.SystemOperation, "OBS WebSocket 5: " + ex.Message);
            }
        }

        /// <summary>
        /// Sends one request (op 6) and returns the responseData of its answer (op 7).
        /// </summary>
        private async Task<JsonNode> Request(string type, JsonObject data)
        {
            string id = Guid.NewGuid().ToString();
            // Continuations run off the socket's message thread; otherwise GetAllInfo would resume
            // inside Ws_OnMessage and hold up the next message while it sends and reports.
            TaskCompletionSource<JsonNode> answer = new TaskCompletionSource<JsonNode>(TaskCreationOptions.RunContinuationsAsynchronously);
            requests[id] = answer;
            JsonObject d = new JsonObject { ["requestType"] = type, ["requestId"] = id };
            if (data != null) d["requestData"] = data;
            ws.Send(new JsonObject { ["op"] = 6, ["d"] = d }.ToJsonString());
            if (await Task.WhenAny(answer.Task, Task.Delay(10000)).ConfigureAwait(false) != answer.Task)
            {
                // Removed so a late answer finds no entry and is dropped in Ws_OnMessage.
                requests.TryRemove(id, out _);
                throw new TimeoutException(type + " got no answer.");
            }
            // Throws TaskCanceledException when the connection closed meanwhile; GetAllInfo
            // reports it.
            JsonNode response = await answer.Task.ConfigureAwait(false);
            JsonNode status = response["requestStatus"];
            if (!(bool)status["result"])
                throw new Exception(type + " failed: " + (int)status["code"] + " " + (string)status["comment"]);
            return response["responseData"];
        }

        private void Ws_OnMessage(object sender, MessageEventArgs e)
        {
            JsonNode msg = JsonNode.Parse(e.Data);
            JsonNode d = msg["d"];
            switch ((int)msg["op"])
            {
                case 0:
                    // Hello: answer with Identify, with the password proof when OBS asks for one.
                    JsonObject identify = new JsonObject { ["rpcVersion"] = 1, ["eventSubscriptions"] = 0 };
                    // Present only when OBS asks for a password; the proof is
                    // Base64(SHA-256(Base64(SHA-256(password + salt)) + challenge)), UTF-8
                    // throughout.
                    JsonNode auth = d["authentication"];
                    if (auth != null)
                    {
                        string secret = Sha256Base64(password + (string)auth["salt"]);
                        identify["authentication"] = Sha256Base64(secret + (string)auth["challenge"]);
                    }
                    ws.Send(new JsonObject { ["op"] = 1, ["d"] = identify }.ToJsonString());
                    break;
                case 2:
                    Booted = true;
                    OnStatusChanged?.Invoke(this, Status.Excuting);
                    // Booted is set before Boot is released, because Boot treats a completed wait
                    // with Booted still false as unreachable.
                    identified.TrySetResult(true);
                    break;
                // Answers with an unknown or timed-out requestId are ignored.
                case 7:
                    if (requests.TryRemove((string)d["requestId"], out TaskCompletionSource<JsonNode> answer))
                        answer.TrySetResult(d);
                    break;
            }
        }

        private void Ws_OnClose(object sender, CloseEventArgs e)
        {
            // Detached so messages or closes of this socket no longer reach the client.
            ws.OnMessage -= Ws_OnMessage;
            ws.OnClose -= Ws_OnClose;
            Booted = false;
            // 4009: AuthenticationFailed.
            refused = e.Code == 4009;
            // TryRemove skips entries an answer took first; every waiting request is canceled, not
            // left to time out.
            foreach (string id in requests.Keys)
            {
                if (requests.TryRemove(id, out TaskCompletionSource<JsonNode> answer)) answer.TrySetCanceled();
            }
            // halting tells a requested Halt (Excuted) from any other close (Error).
            OnStatusChanged?.Invoke(this, halting ? Status.Excuted : Status.Error);
            // Released last: Boot reads refused and Booted as soon as this completes, so both must
            // already be set.
            identified.TrySetResult(false);
        }

        private void Report(OCErrorCode code, string message)
        {
            OnOCError?.Invoke(this, new Butler.OCErrorArg { Code = code, Message = message });
        }

        private static string Sha256Base64(string text)
        {
            using (SHA256 sha = SHA256.Create())
            {
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(text)));
            }
        }
    }
}
