using System;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using TE3BaseLibraries.Butler;
using TE3BaseLibraries.Enums;
using WebSocketSharp;

namespace OinaryEngine.OSC
{
    /// <summary>
    /// Client of Streamlabs Desktop's API (JSON-RPC over the WebSocket of its SockJS server). It
    /// connects only for one request and holds no session.
    /// </summary>
    public class SLOBSClient
    {
        /// <summary>
        /// The port Streamlabs Desktop serves its API on; the settings have no entry for it.
        /// </summary>
        public const int Port = 59650;

        /// <summary>
        /// Lines for the system log: scene names (PushXL) and refused requests.
        /// </summary>
        public event EventHandler<Butler.OCErrorArg> OnOCError;

        /// <summary>
        /// Asks Streamlabs Desktop for its scenes and reports their names; throws when it is not
        /// reachable.
        /// </summary>
        public async Task GetScenes()
        {
            TaskCompletionSource<JsonNode> answer = new TaskCompletionSource<JsonNode>(TaskCreationOptions.RunContinuationsAsynchronously);
            using (WebSocket ws = new WebSocket("ws://127.0.0.1:" + Port + "/api/websocket"))
            {
                ws.OnMessage += (s, e) => answer.TrySetResult(JsonNode.Parse(e.Data));
                ws.OnClose += (s, e) => answer.TrySetCanceled();
                ws.Connect();
                if (ws.ReadyState != WebSocketState.Open)
                    throw new Exception("Streamlabs Desktop is not reachable on port " + Port + ".");
                ws.Send(new JsonObject
                {
                    ["jsonrpc"] = "2.0",
                    ["id"] = 1,
                    ["method"] = "getScenes",
                    ["params"] = new JsonObject { ["resource"] = "ScenesService" },
                }.ToJsonString());
                if (await Task.WhenAny(answer.Task, Task.Delay(10000)).ConfigureAwait(false) != answer.Task)
                    throw new TimeoutException("Streamlabs Desktop did not answer getScenes.");
                JsonNode response = await answer.Task.ConfigureAwait(false);
                if (response["error"] != null)
                {
                    Report(OCErrorCode.SystemOperation, "Streamlabs Desktop: " + (string)response["error"]["message"]);
                    return;
                }
                foreach (JsonNode scene in response["result"].AsArray())
                {
                    Report(OCErrorCode.PushXL, "Streamlabs Scene: " + (string)scene["name"]);
                }
            }
        }

        private void Report(OCErrorCode code, string message)
        {
            OnOCError?.Invoke(this, new Butler.OCErrorArg { Code = code, Message = message });
        }
    }
}
