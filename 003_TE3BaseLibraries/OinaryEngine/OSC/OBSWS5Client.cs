using System;
using System.Threading.Tasks;

namespace OinaryEngine.OSC
{
    /// <summary>
    /// Client of OBS Studio's obs-websocket 5.
    /// </summary>
    public class OBSWS5Client
    {
        public bool Booted { get; private set; }

        /// <summary>
        /// Asks OBS for its scenes and sources.
        /// </summary>
        public Task GetAllInfo()
        {
            throw new NotImplementedException();
        }
    }
}
