using OinaryEngine.OSC;
using OinaryEngine.TE3WS;

namespace OinaryEngine
{
    /// <summary>
    /// The services beside Twitch: the app's own WebSocket server and the clients of OBS Studio,
    /// VTube Studio and Streamlabs Desktop. Each is created stopped.
    /// </summary>
    public class Kitsune
    {
        public TE3WSServer TE3WSS { get; } = new TE3WSServer();
        public OBSWS5Client OBSWS5C { get; } = new OBSWS5Client();
        public VTSClient VTSC { get; } = new VTSClient();
        public SLOBSClient SLOBSC { get; } = new SLOBSClient();
    }
}
