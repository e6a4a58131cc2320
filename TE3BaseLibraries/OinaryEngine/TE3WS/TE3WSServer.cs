using System;
using System.Collections.Generic;
using System.Text.Json.Nodes;
using TE3BaseLibraries.Butler;
using TE3BaseLibraries.Enums;
using WebSocketSharp;
using WebSocketSharp.Server;

namespace OinaryEngine.TE3WS
{
    /// <summary>
    /// The app's WebSocket server: the overlay page and the custom dock connect to it. Every
    /// client gets each operation as one JSON message and the list of registered buttons as
    /// {"Type":"Commands","Commands":[...]}; a client runs a button by sending
    /// {"CommandName":"label"}.
    /// </summary>
    public class TE3WSServer
    {
        public bool Booted { get; private set; }

        /// <summary>
        /// Excuting once listening, Excuted after Halt.
        /// </summary>
        public event EventHandler<Status> OnStatusChanged;
        /// <summary>
        /// A client asked to run the registered button of this name.
        /// </summary>
        public event EventHandler<CommandNotifier> OnCommandInvoked;

        private WebSocketServer server;
        private List<string> commands = new List<string>();

        /// <summary>
        /// Labels of the registered buttons, offered to the connected clients. Setting it sends
        /// the list to every client; a client connecting later gets it on connection.
        /// </summary>
        public List<string> TECommands
        {
            get { return commands; }
            set
            {
                commands = value;
                Send(CommandsMessage());
            }
        }

        /// <summary>
        /// Listens on every address of this machine (the dock may be on another device).
        /// </summary>
        public void Boot(int port)
        {
            if (Booted) return;
            server = new WebSocketServer(port);
            server.Log.Output = (data, path) => { };
            server.AddWebSocketService<Session>("/", s => s.Owner = this);
            server.Start();
            Booted = true;
            OnStatusChanged?.Invoke(this, Status.Excuting);
        }

        public void Halt()
        {
            if (!Booted) return;
            Booted = false;
            server.Stop();
            server = null;
            OnStatusChanged?.Invoke(this, Status.Excuted);
        }

        /// <summary>
        /// Sends one message to every connected client; nothing happens while stopped.
        /// </summary>
        public void Send(string json)
        {
            WebSocketServer s = server;
            if (!Booted || s == null) return;
            s.WebSocketServices["/"].Sessions.Broadcast(json);
        }

        private string CommandsMessage()
        {
            JsonArray list = new JsonArray();
            foreach (string c in commands.ToArray()) list.Add(c);
            return new JsonObject { ["Type"] = "Commands", ["Commands"] = list }.ToJsonString();
        }

        /// <summary>
        /// One connected client.
        /// </summary>
        private class Session : WebSocketBehavior
        {
            public TE3WSServer Owner;

            protected override void OnOpen()
            {
                Send(Owner.CommandsMessage());
            }

            /// <summary>
            /// Messages without a command name are passed over.
            /// </summary>
            protected override void OnMessage(MessageEventArgs e)
            {
                string name = (string)(JsonNode.Parse(e.Data) as JsonObject)?["CommandName"];
                if (string.IsNullOrEmpty(name)) return;
                Owner.OnCommandInvoked?.Invoke(Owner, new CommandNotifier { CommandName = name });
            }
        }
    }
}
