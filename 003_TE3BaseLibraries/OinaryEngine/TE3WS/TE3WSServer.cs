using System.Collections.Generic;

namespace OinaryEngine.TE3WS
{
    /// <summary>
    /// The app's WebSocket server: the overlay page and the custom dock connect to it.
    /// </summary>
    public class TE3WSServer
    {
        public bool Booted { get; private set; }

        /// <summary>
        /// Labels of the registered buttons, offered to the connected clients.
        /// </summary>
        public List<string> TECommands { get; set; }
    }
}
