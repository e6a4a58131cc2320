namespace TE3BaseLibraries.Enums.Root
{
    /// <summary>
    /// Number settings (ports, preset image count and size). Aliases are other names of one setting.
    /// </summary>
    public enum Decimals
    {
        /// <summary>Port of the app's own WebSocket server (the dock connects to it too).</summary>
        TE3WebSocketPort,
        WebSocketPortNumber = TE3WebSocketPort,
        TanuDockSocketPortNumber = TE3WebSocketPort,
        AuthServerPortNumber,
        OBSWS5Port,
        OBSPortNumber = OBSWS5Port,
        VTSConnectionPort,
        PresentImageCount,
        PresentImageSize,
    }
}
