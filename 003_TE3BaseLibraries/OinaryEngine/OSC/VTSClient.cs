using System;
using System.Threading.Tasks;

namespace OinaryEngine.OSC
{
    /// <summary>
    /// Client of the VTube Studio API.
    /// </summary>
    public class VTSClient
    {
        public bool Booted { get; private set; }

        /// <summary>
        /// Asks VTube Studio for the models it can load.
        /// </summary>
        public Task GetAvailableModels()
        {
            throw new NotImplementedException();
        }
    }
}
