namespace TE3BaseLibraries.Enums.Root
{
    /// <summary>
    /// On/off settings. General Settings and the main window name some of them differently: those
    /// names are aliases.
    /// </summary>
    public enum Bools
    {
        /// <summary>Twitch services and menus are usable (set when General Settings is saved).</summary>
        IsUseAPI,
        DidYouEducate = IsUseAPI,
        UseTwitchSubAccount,
        IsUseSubAccount = UseTwitchSubAccount,
        UseOBSWS5,
        IsUseOBSStudio = UseOBSWS5,
        UseStreamlabsDesktop,
        IsUseSLOBSLite = UseStreamlabsDesktop,
        IsUseVTubeStudio,
        UseVTS = IsUseVTubeStudio,
        /// <summary>Confirm on exit.</summary>
        ExitCheck,
        QuarantineActivities = ExitCheck,
        /// <summary>Newest log line on top.</summary>
        IsChatLogTopIsNew,
        LogReverser = IsChatLogTopIsNew,
        /// <summary>No system log written to file.</summary>
        Disable_SystemLogToFile,
        NoSystemLog = Disable_SystemLogToFile,
        HideFilePath,
        /// <summary>A main account was authorized: the General tutorial is no longer forced.</summary>
        HasTwitchAnAccount,
        TE3Tutorial_GeneralDone = HasTwitchAnAccount,
    }
}
