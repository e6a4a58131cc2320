// Stands in for Streamlabs Desktop's API: JSON-RPC 2.0 over the plain WebSocket of its SockJS server.
// auth (TcpServerService, with the token when one is set), getScenes (ScenesService) and JSON-RPC errors.
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using WebSocketSharp;

namespace ToolsStandIn
{
    public class Streamlabs : Part
    {
        bool authorized;

        protected override void OnOpen() => authorized = Tools.SlobsToken == "";

        protected override void OnMessage(MessageEventArgs e)
        {
            JsonNode msg;
            try { msg = JsonNode.Parse(e.Data); }
            catch (JsonException) { Send(Error(null, -32700, "Parse error")); return; }
            JsonNode id = msg["id"]?.DeepClone();
            string method = (string)msg["method"];
            string resource = (string)msg["params"]?["resource"];
            JsonArray args = msg["params"]?["args"] as JsonArray;

            if (method == "auth" && resource == "TcpServerService")
            {
                authorized = Tools.SlobsToken == "" || (string)args?.FirstOrDefault() == Tools.SlobsToken;
                Send(authorized ? Result(id, true) : Error(id, -32600, "Invalid token"));
                return;
            }
            if (!authorized) { Send(Error(id, -32600, "Unauthorized")); return; }
            // Only auth and getScenes are answered; other methods that Streamlabs Desktop serves
            // get -32601 here.
            if (method == "getScenes" && resource == "ScenesService")
            {
                Send(Result(id, new JsonArray(Tools.Scenes.Select(s => Scene(s.Key, s.Value)).ToArray())));
                return;
            }
            Send(Error(id, -32601, "Method not found"));
        }

        static JsonObject Scene(string name, List<string> sources) => new JsonObject
        {
            ["_type"] = "HELPER",
            ["resourceId"] = "Scene[\"" + Tools.Id(name) + "\"]",
            ["id"] = Tools.Id(name),
            ["name"] = name,
            ["nodes"] = new JsonArray(sources.Select(source => Item(name, source)).ToArray()),
        };

        /// <summary>
        /// Every item is visible here, unlike Streamlabs Desktop, which reports each item's real
        /// state.
        /// </summary>
        static JsonObject Item(string scene, string source) => new JsonObject
        {
            ["_type"] = "HELPER",
            ["resourceId"] = "SceneItem[\"" + Tools.Id(scene) + "\",\"" + Tools.Id(scene + "/" + source) + "\"]",
            ["sceneItemId"] = Tools.Id(scene + "/" + source),
            ["sourceId"] = Tools.Id(source),
            ["name"] = source,
            ["sceneNodeType"] = "item",
            ["visible"] = true,
        };

        static string Result(JsonNode id, JsonNode result) => new JsonObject { ["jsonrpc"] = "2.0", ["id"] = id, ["result"] = result }.ToJsonString();

        static string Error(JsonNode id, int code, string message) =>
            new JsonObject { ["jsonrpc"] = "2.0", ["id"] = id, ["error"] = new JsonObject { ["code"] = code, ["message"] = message } }.ToJsonString();
    }
}
