// Stands in for VTube Studio's public API server (VTubeStudioPublicAPI 1.0).
// APIStateRequest, AuthenticationTokenRequest (a new token for the plugin, as if the user allowed it),
// AuthenticationRequest (the token must be one issued to that plugin), AvailableModelsRequest (only
// once authenticated), and APIError answers.
using System;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using WebSocketSharp;

namespace ToolsStandIn
{
    public class Vts : Part
    {
        bool authenticated;

        protected override void OnMessage(MessageEventArgs e)
        {
            JsonNode msg;
            try { msg = JsonNode.Parse(e.Data); }
            catch (JsonException) { Reply(null, "APIError", Error(0, "Message is not valid JSON.")); return; }
            string id = (string)msg["requestID"];
            string type = (string)msg["messageType"];
            JsonNode data = msg["data"];
            if ((string)msg["apiName"] != "VTubeStudioPublicAPI") { Reply(id, "APIError", Error(1, "API name invalid.")); return; }
            string plugin = (string)data?["pluginName"];
            switch (type)
            {
                case "APIStateRequest":
                    Reply(id, "APIStateResponse", new JsonObject
                    {
                        ["active"] = true,
                        ["vTubeStudioVersion"] = "1.28.0",
                        ["currentSessionAuthenticated"] = authenticated,
                    });
                    return;
                case "AuthenticationTokenRequest":
                    if (plugin == null || plugin.Length < 3 || plugin.Length > 32) { Reply(id, "APIError", Error(51, "Plugin name must be between 3 and 32 characters.")); return; }
                    // A token is issued at once, unlike VTube Studio, which first asks the user to
                    // allow the plugin and answers with an error if they deny it.
                    string token = Guid.NewGuid().ToString("N") + Guid.NewGuid().ToString("N");
                    Tools.VtsTokens[token] = plugin;
                    Reply(id, "AuthenticationTokenResponse", new JsonObject { ["authenticationToken"] = token });
                    return;
                case "AuthenticationRequest":
                    authenticated = Tools.VtsTokens.TryGetValue((string)data?["authenticationToken"] ?? "", out string owner) && owner == plugin;
                    Reply(id, "AuthenticationResponse", new JsonObject
                    {
                        ["authenticated"] = authenticated,
                        ["reason"] = authenticated ? "Token valid. The plugin is authenticated for the duration of this session."
                            : "Token invalid. The plugin is not authenticated.",
                    });
                    return;
            }
            if (!authenticated) { Reply(id, "APIError", Error(8, "Request requires plugin to be authenticated.")); return; }
            if (type == "AvailableModelsRequest")
            {
                // The first model always counts as loaded, unlike VTube Studio, which marks
                // whichever model is actually loaded.
                Reply(id, "AvailableModelsResponse", new JsonObject
                {
                    ["numberOfModels"] = Tools.Models.Count,
                    ["availableModels"] = new JsonArray(Tools.Models.Select((name, i) => new JsonObject
                    {
                        ["modelLoaded"] = i == 0,
                        ["modelName"] = name,
                        ["modelID"] = Tools.Id(name),
                        ["vtsModelName"] = name + ".vtube.json",
                        ["vtsModelIconName"] = name + ".png",
                    }).ToArray()),
                });
                return;
            }
            // Other request types, such as CurrentModelRequest, get error 5 here, though VTube
            // Studio answers them.
            Reply(id, "APIError", Error(5, "Message type unknown: " + type));
        }

        static JsonObject Error(int errorID, string message) => new JsonObject { ["errorID"] = errorID, ["message"] = message };

        void Reply(string id, string type, JsonObject data)
        {
            Send(new JsonObject
            {
                ["apiName"] = "VTubeStudioPublicAPI",
                ["apiVersion"] = "1.0",
                ["timestamp"] = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(),
                ["messageType"] = type,
                ["requestID"] = id,
                ["data"] = data,
            }.ToJsonString());
        }
    }
}
