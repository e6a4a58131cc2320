namespace TE3BaseLibraries.Enums
{
    /// <summary>
    /// Kind of an error passed to the system log (OCErrorArg.Code).
    /// </summary>
    public enum OCErrorCode
    {
        /// <summary>An error of the app itself.</summary>
        SystemOperation,
        /// <summary>Shown in the log but not written to the log file.</summary>
        PushXL,
        /// <summary>A token or password was refused.</summary>
        WrongCredential,
        /// <summary>The broadcaster's side refused the request.</summary>
        RejectedByBP,
    }
}
