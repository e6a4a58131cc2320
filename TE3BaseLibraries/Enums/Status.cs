namespace TE3BaseLibraries.Enums
{
    /// <summary>
    /// State of a service reported by ServiceNotifier (the health lamps).
    /// </summary>
    public enum Status
    {
        /// <summary>Running.</summary>
        Excuting,
        /// <summary>Stopped.</summary>
        Excuted,
        Error,
        NotAuthenticated,
    }
}
