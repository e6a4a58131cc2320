// Stands in for OBS Studio's obs-websocket 5 server (JSON over text frames).
// Hello (op 0) with an authentication challenge when a password is set, Identify (op 1) checked with
// the real algorithm, Identified (op 2), Request (op 6) / RequestResponse (op 7) for GetSceneList and
// GetSceneItemList, and the protocol's close codes.
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using WebSocketSharp;

namespace ToolsStandIn
{
    public class Obs : Part
    {
        string challenge;
        bool identified;

        static string Op(int op, JsonObject d) => new JsonObject { ["op"] = op, ["d"] = d }.ToJsonString();

        void Close(ushort code, string reason) => Context.WebSocket.CloseAsync(code, reason);

        protected override void OnOpen()
        {
            var hello = new JsonObject { ["obsWebSocketVersion"] = "5.5.0", ["rpcVersion"] = 1 };
            if (Tools.ObsPassword != "")
            {
                challenge = Tools.Random64();
                hello["authentication"] = new JsonObject { ["challenge"] = challenge, ["salt"] = Tools.ObsSalt };
            }
            Send(Op(0, hello));
        }

        protected override void OnMessage(MessageEventArgs e)
        {
            JsonNode msg;
            try { msg = JsonNode.Parse(e.Data); }
            catch (JsonException) { Close(4002, "Unable to decode the message."); return; }
            JsonNode d = msg["d"];
            int op = (int?)msg["op"] ?? -1;
            // Only Identify and Request are handled; Reidentify (op 3) and RequestBatch (op 8) end
            // in close code 4006 here, unlike OBS, which accepts both.
            if (op == 1)
            {
                if (identified) { Close(4008, "You are already Identified with the obs-websocket server."); return; }
                if ((int?)d?["rpcVersion"] != 1) { Close(4010, "Your requested RPC version is not supported by this server."); return; }
                if (Tools.ObsPassword != "")
                {
                    string expected = Tools.Sha256Base64(Tools.Sha256Base64(Tools.ObsPassword + Tools.ObsSalt) + challenge);
                    if ((string)d["authentication"] != expected) { Close(4009, "Authentication failed."); return; }
                }
                identified = true;
                // eventSubscriptions is ignored and no events are ever sent, unlike OBS, which
                // pushes events after Identified.
                Send(Op(2, new JsonObject { ["negotiatedRpcVersion"] = 1 }));
            }
            else if (!identified) Close(4007, "You must identify before sending other messages.");
            else if (op == 6) Send(Op(7, Answer(d)));
            else Close(4006, "Unknown OpCode: " + op);
        }

        JsonObject Answer(JsonNode d)
        {
            string type = (string)d["requestType"];
            var response = new JsonObject { ["requestType"] = type, ["requestId"] = (string)d["requestId"] };
            int code = 100;
            string comment = null;
            JsonObject data = null;
            switch (type)
            {
                case "GetSceneList":
                    data = new JsonObject
                    {
                        ["currentProgramSceneName"] = Tools.Scenes.Keys.FirstOrDefault(),
                        ["currentPreviewSceneName"] = null,
                        ["scenes"] = new JsonArray(Tools.Scenes.Keys.Select((name, i) => new JsonObject
                        {
                            ["sceneIndex"] = i,
                            ["sceneName"] = name,
                            ["sceneUuid"] = Tools.Id(name),
                        }).ToArray()),
                    };
                    break;
                // Every item is reported enabled, an input and not a group, unlike OBS, which
                // reports each item's real state and type.
                case "GetSceneItemList":
                    string scene = (string)d["requestData"]?["sceneName"];
                    if (scene == null) { code = 300; comment = "Your request is missing the `sceneName` field."; }
                    else if (!Tools.Scenes.TryGetValue(scene, out var sources)) { code = 600; comment = "No source was found by the name of `" + scene + "`."; }
                    else data = new JsonObject
                    {
                        ["sceneItems"] = new JsonArray(sources.Select((source, i) => new JsonObject
                        {
                            ["sceneItemId"] = i + 1,
                            ["sceneItemIndex"] = i,
                            ["sceneItemEnabled"] = true,
                            ["sourceName"] = source,
                            ["sourceUuid"] = Tools.Id(scene + "/" + source),
                            ["sourceType"] = "OBS_SOURCE_TYPE_INPUT",
                            ["isGroup"] = false,
                        }).ToArray()),
                    };
                    break;
                // Any other type, such as GetVersion, gets 204 here, which OBS gives only to types
                // it does not know.
                default:
                    code = type == null ? 203 : 204;
                    comment = type == null ? "Your request is missing a `requestType`." : "Your request type is not valid.";
                    break;
            }
            var status = new JsonObject { ["result"] = code == 100, ["code"] = code };
            if (comment != null) status["comment"] = comment;
            response["requestStatus"] = status;
            if (data != null) response["responseData"] = data;
            return response;
        }
    }
}
