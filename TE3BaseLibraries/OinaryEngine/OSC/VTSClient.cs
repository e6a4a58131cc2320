using System;
using System.Collections.Concurrent;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using TE3BaseLibraries.Butler;
using TE3BaseLibraries.Enums;
using WebSocketSharp;

namespace OinaryEngine.OSC
{
    /// <summary>
    /// Client of the VTube Studio API.
    /// </summary>
    public class VTSClient
    {
        private const string PluginName = "TanuEsa3";
        private const string PluginDeveloper = "TanuEsa3";

        public bool Booted { get; private set; }

        /// <summary>
        /// The token VTube Studio accepted at the last Boot; the Butler keeps it in the settings.
        /// </summary>
        public string Token { get; private set; }

        /// <summary>
        /// Lines for the system log: model names (PushXL), a refused access (WrongCredential) and
        /// a lost connection.
        /// </summary>
        public event EventHandler<Butler.OCErrorArg> OnOCError;
        /// <summary>
        /// Excuting once authenticated; Excuted after Halt, Error when the connection ended
        /// otherwise.
        /// </summary>
        public event EventHandler<Status> OnStatusChanged;

        private WebSocket ws;
        private bool halting;
        private readonly ConcurrentDictionary<string, TaskCompletionSource<JsonNode>> requests = new ConcurrentDictionary<string, TaskCompletionSource<JsonNode>>();

        /// <summary>
        /// Connects to VTube Studio on this machine and authenticates with the token. When the
        /// token is refused (or was never issued) a new one is asked for, which VTube Studio
        /// lets the user allow.
        /// </summary>
        public async Task Boot(int port, string token)
        {
            if (Booted) return;
            halting = false;
            ws = new WebSocket("ws://127.0.0.1:" + port);
            ws.OnMessage += Ws_OnMessage;
            ws.OnClose += Ws_OnClose;
            ws.Connect();
            if (ws.ReadyState != WebSocketState.Open)
                throw new Exception("VTube Studio is not reachable on port " + port + ".");

            if (!await Authenticate(token).ConfigureAwait(false))
            {
                JsonNode issued = await Request("AuthenticationTokenRequest",
                    new JsonObject { ["pluginName"] = PluginName, ["pluginDeveloper"] = PluginDeveloper }, 60000).ConfigureAwait(false);
                if (issued == null || !await Authenticate((string)issued["authenticationToken"]).ConfigureAwait(false))
                {
                    ws.Close();
                    return;
                }
            }
            Booted = true;
            OnStatusChanged?.Invoke(this, Status.Excuting);
        }

        public void Halt()
        {
            halting = true;
            ws?.Close();
        }

        /// <summary>
        /// Asks VTube Studio for the models it can load.
        /// </summary>
        public async Task GetAvailableModels()
        {
            try
            {
                JsonNode data = await Request("AvailableModelsRequest", null, 10000).ConfigureAwait(false);
                if (data == null) return;
                foreach (JsonNode model in data["availableModels"].AsArray())
                {
                    Report(OCErrorCode.PushXL, "VTS Model: " + (string)model["modelName"] + ((bool)model["modelLoaded"] ? " (loaded)" : ""));
                }
            }
            catch (Exception ex)
            {
                Report(OCErrorCode.SystemOperation, "VTube Studio: " + ex.Message);
            }
        }

        private async Task<bool> Authenticate(string token)
        {
            if (string.IsNullOrEmpty(token)) return false;
            JsonNode data = await Request("AuthenticationRequest",
                new JsonObject { ["pluginName"] = PluginName, ["pluginDeveloper"] = PluginDeveloper, ["authenticationToken"] = token }, 10000).ConfigureAwait(false);
            if (data == null || !(bool)data["authenticated"]) return false;
            Token = token;
            return true;
        }

        /// <summary>
        /// Sends one request and returns the data of its answer; an APIError is reported
        /// (WrongCredential for a refused access) and gives null.
        /// </summary>
        private async Task<JsonNode> Request(string type, JsonObject data, int timeout)
        {
            string id = Guid.NewGuid().ToString();
            TaskCompletionSource<JsonNode> answer = new TaskCompletionSource<JsonNode>(TaskCreationOptions.RunContinuationsAsynchronously);
            requests[id] = answer;
            JsonObject msg = new JsonObject
            {
                ["apiName"] = "VTubeStudioPublicAPI",
                ["apiVersion"] = "1.0",
                ["requestID"] = id,
                ["messageType"] = type,
            };
            if (data != null) msg["data"] = data;
            ws.Send(msg.ToJsonString());
            if (await Task.WhenAny(answer.Task, Task.Delay(timeout)).ConfigureAwait(false) != answer.Task)
            {
                requests.TryRemove(id, out _);
                throw new TimeoutException("VTube Studio did not answer " + type + ".");
            }
            JsonNode response = await answer.Task.ConfigureAwait(false);
            if ((string)response["messageType"] != "APIError") return response["data"];
            // 50: the user denied the plugin's access.
            int errorID = (int)response["data"]["errorID"];
            Report(errorID == 50 ? OCErrorCode.WrongCredential : OCErrorCode.SystemOperation,
                "VTube Studio: " + (string)response["data"]["message"] + " (" + errorID + ")");
            return null;
        }

        private void Ws_OnMessage(object sender, MessageEventArgs e)
        {
            JsonNode msg = JsonNode.Parse(e.Data);
            if (requests.TryRemove((string)msg["requestID"] ?? "", out TaskCompletionSource<JsonNode> answer))
                answer.TrySetResult(msg);
        }

        private void Ws_OnClose(object sender, CloseEventArgs e)
        {
            ws.OnMessage -= Ws_OnMessage;
            ws.OnClose -= Ws_OnClose;
            Booted = false;
            foreach (string id in requests.Keys)
            {
                if (requests.TryRemove(id, out TaskCompletionSource<JsonNode> answer)) answer.TrySetCanceled();
            }
            OnStatusChanged?.Invoke(this, halting ? Status.Excuted : Status.Error);
        }

        private void Report(OCErrorCode code, string message)
        {
            OnOCError?.Invoke(this, new Butler.OCErrorArg { Code = code, Message = message });
        }
    }
}
