using System;
using System.Collections.Generic;
using System.Security.Authentication;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using WebSocketSharp;

namespace ZennoFen.PUBSUB
{
    /// <summary>
    /// Topics to listen to. Flags, so several can be asked for in one request.
    /// </summary>
    [Flags]
    public enum Topic
    {
        None = 0,
        ChannelPoints = 1,
        ChannelSubscription = 2,
    }

    /// <summary>
    /// Error passed to OnPUBSUBError. Exception is never null.
    /// </summary>
    public class PUBSUBError
    {
        public string Message { get; }
        public Exception Exception { get; }

        public PUBSUBError(string message, Exception? ex)
        {
            Message = message;
            Exception = ex ?? new Exception(message);
        }
    }

    /// <summary>
    /// The parts of a server frame that are read: its type and, for RESPONSE, the error text.
    /// </summary>
    internal class Received
    {
        [JsonPropertyName("type")]
        public string? Type { get; set; }

        [JsonPropertyName("error")]
        public string? Error { get; set; }
    }

    /// <summary>
    /// PubSub websocket client for the token owner's channel: listens to the requested topics,
    /// sends PING every 4 minutes and reconnects on RECONNECT, on a missing PONG or after a close
    /// nobody asked for, listening to the same topics again. Failures are reported through
    /// OnPUBSUBError rather than thrown.
    /// </summary>
    public class Client
    {
        private WebSocket ws;
        private string serverAddr;
        private QuadaRiaServicesStatus InternalStatus;
        private readonly TwitchUserAndToken userInfo = new TwitchUserAndToken();
        private bool forceClosing = false;
        private bool pongReceived = false;
        /// <summary>
        /// The topics of the last RequestTopic, sent again after every reconnect.
        /// </summary>
        private Topic listening = Topic.None;
        private static readonly TimeSpan pingInterval = TimeSpan.FromMinutes(4);
        private static readonly TimeSpan pongWait = TimeSpan.FromSeconds(10);

        public delegate void PUBSUBStatusUpdateHandler(object sender, QuadaRiaServicesStatus e);
        public event PUBSUBStatusUpdateHandler OnStatusUpdated;
        public delegate void PUBSUBErrorHandler(object sender, PUBSUBError e);
        public event PUBSUBErrorHandler OnPUBSUBError;

        /// <summary>
        /// Building the client only creates the socket. Nothing connects until WSConnect is called.
        /// </summary>
        public Client(string serverUrl, TwitchUserAndToken uat)
        {
            userInfo = uat;
            CreateWSSession(serverUrl);
        }

        private void CreateWSSession(string server)
        {
            if (serverAddr == null)
            {
                serverAddr = server;
            }
            ws = new WebSocket(server);
        }

        private void SetStatus(QuadaRiaServicesStatus value)
        {
            InternalStatus = value;
            OnStatusUpdated?.Invoke(this, InternalStatus);
        }

        public void WSConnect()
        {
            try
            {
                ws.OnOpen += Ws_OnOpen;
                ws.OnClose += Ws_OnClose;
                ws.OnMessage += Ws_OnMessage;
                ws.OnError += Ws_OnError;
                // TLS 1.2 only for wss://; the library throws when TLS is set on a plain ws:// socket.
                if (ws.IsSecure)
                {
                    ws.SslConfiguration.EnabledSslProtocols = SslProtocols.Tls12;
                }
                ws.Connect();
            }
            catch (Exception ex) { OnPUBSUBError?.Invoke(this, new PUBSUBError(ex.Message, ex)); }
        }

        public void WSDisconnect()
        {
            try
            {
                forceClosing = true;
                if (ws != null && ws.IsAlive)
                {
                    ws.CloseAsync();
                }
            }
            catch (Exception ex) { OnPUBSUBError?.Invoke(this, new PUBSUBError(ex.Message, ex)); }
        }

        /// <summary>
        /// Sends LISTEN for the given topics of the token owner's channel. The server answers with a
        /// RESPONSE whose error is empty on success.
        /// </summary>
        public void RequestTopic(Topic topic)
        {
            try
            {
                listening = topic;
                var topics = new List<string>();
                if (topic.HasFlag(Topic.ChannelPoints))
                {
                    topics.Add("channel-points-channel-v1." + userInfo.TwitchInternalID);
                }
                if (topic.HasFlag(Topic.ChannelSubscription))
                {
                    topics.Add("channel-subscribe-events-v1." + userInfo.TwitchInternalID);
                }
                Send(new
                {
                    type = "LISTEN",
                    nonce = Guid.NewGuid().ToString("N"),
                    data = new { topics, auth_token = userInfo.OAuthToken },
                });
            }
            catch (Exception ex) { OnPUBSUBError?.Invoke(this, new PUBSUBError(ex.Message, ex)); }
        }

        /// <summary>
        /// Dropped silently while the socket is not alive, like IRC's SayRaw.
        /// </summary>
        private void Send(object frame)
        {
            if (ws != null && ws.IsAlive)
            {
                ws.Send(JsonSerializer.Serialize(frame));
            }
        }

        private void Ws_OnOpen(object sender, EventArgs e)
        {
            SetStatus(QuadaRiaServicesStatus.Online);
            StartPingLoop((WebSocket)sender);
        }

        /// <summary>
        /// Runs as long as the given socket is the live one. A PONG must come back within 10
        /// seconds of each PING, otherwise the connection is rebuilt.
        /// </summary>
        private void StartPingLoop(WebSocket socket)
        {
            Task.Run(async () =>
            {
                while (socket == ws && socket.IsAlive)
                {
                    await Task.Delay(pingInterval).ConfigureAwait(false);
                    if (socket != ws || !socket.IsAlive)
                    {
                        break;
                    }
                    pongReceived = false;
                    Send(new { type = "PING" });
                    await Task.Delay(pongWait).ConfigureAwait(false);
                    if (socket == ws && !pongReceived)
                    {
                        OnPUBSUBError?.Invoke(this, new PUBSUBError("PONG not received", null));
                        Reconnect();
                        break;
                    }
                }
            });
        }

        private void Ws_OnMessage(object sender, MessageEventArgs e)
        {
            try
            {
                var m = JsonSerializer.Deserialize<Received>(e.Data);
                switch (m?.Type)
                {
                    case "PONG":
                        pongReceived = true;
                        SetStatus(QuadaRiaServicesStatus.Online);
                        break;
                    case "RECONNECT":
                        // Closing from inside the socket's own callback would wait on this
                        // thread, so the rebuild runs on its own task.
                        Task.Run(() => Reconnect());
                        break;
                    case "RESPONSE":
                        if (!string.IsNullOrEmpty(m.Error))
                        {
                            SetStatus(QuadaRiaServicesStatus.Error);
                            OnPUBSUBError?.Invoke(this, new PUBSUBError("LISTEN failed: " + m.Error, null));
                        }
                        break;
                }
            }
            catch (Exception ex) { OnPUBSUBError?.Invoke(this, new PUBSUBError(ex.Message, ex)); }
        }

        private void Ws_OnError(object sender, ErrorEventArgs e)
        {
            SetStatus(QuadaRiaServicesStatus.Error);
            OnPUBSUBError?.Invoke(this, new PUBSUBError(e.Message, e.Exception));
        }

        private void Ws_OnClose(object sender, CloseEventArgs e)
        {
            Detach(ws);
            SetStatus(QuadaRiaServicesStatus.Offline);
            // Only a close nobody asked for reconnects, one second later.
            if (!forceClosing)
            {
                Task.Run(async () =>
                {
                    await Task.Delay(1000).ConfigureAwait(false);
                    Reconnect();
                });
            }
            forceClosing = false;
        }

        private void Detach(WebSocket socket)
        {
            socket.OnOpen -= Ws_OnOpen;
            socket.OnClose -= Ws_OnClose;
            socket.OnMessage -= Ws_OnMessage;
            socket.OnError -= Ws_OnError;
        }

        /// <summary>
        /// Drops the current socket without raising its close handler, connects a new one to the
        /// first address and listens to the same topics again.
        /// </summary>
        private void Reconnect()
        {
            try
            {
                var old = ws;
                Detach(old);
                CreateWSSession(serverAddr);
                if (old.IsAlive)
                {
                    old.CloseAsync();
                }
                WSConnect();
                if (listening != Topic.None)
                {
                    RequestTopic(listening);
                }
            }
            catch (Exception ex) { OnPUBSUBError?.Invoke(this, new PUBSUBError(ex.Message, ex)); }
        }
    }
}
