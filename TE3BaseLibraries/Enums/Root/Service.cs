namespace TE3BaseLibraries.Enums.Root
{
    /// <summary>
    /// Services the Butler boots and halts, and whose state the health rows show. The menus, the
    /// boot switch and the health rows name some of them differently: those names are aliases.
    /// </summary>
    public enum Service
    {
        /// <summary>The app's own WebSocket server for the overlay.</summary>
        TE3WebSocket,
        TE3WSS = TE3WebSocket,
        WebSocket = TE3WebSocket,
        /// <summary>OBS Studio over obs-websocket 5.</summary>
        OBSWebSocket5,
        OBSStudio = OBSWebSocket5,
        OBSWS5C = OBSWebSocket5,
        /// <summary>Streamlabs Desktop.</summary>
        StreamLabsOBSLite,
        SLOBSWS = StreamLabsOBSLite,
        /// <summary>VTube Studio.</summary>
        VTubeStudio,
        VTSC = VTubeStudio,
        /// <summary>Twitch main account: validate, then its chat and events.</summary>
        TwitchMainIntegration,
        TwitchAccountMain = TwitchMainIntegration,
        /// <summary>Chat (IRC) of the main account.</summary>
        TwitchMainChat,
        MainAccount = TwitchMainChat,
        /// <summary>Twitch sub account and its chat (IRC).</summary>
        TwitchSubIntegration,
        TwitchAccountMod = TwitchSubIntegration,
        SubAccount = TwitchSubIntegration,
        /// <summary>EventSub of the main account.</summary>
        EventSub,
        /// <summary>PubSub of the main account.</summary>
        TwitchPubSubMain,
        /// <summary>Timer triggers.</summary>
        TimeKeeper,
    }
}
