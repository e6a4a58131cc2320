namespace TE3BaseLibraries.Enums.Trigger
{
    /// <summary>
    /// How a trigger keyword is matched against a chat message.
    /// </summary>
    public enum MatchingPatterns
    {
        /// <summary>The message contains the keyword.</summary>
        contain,
        /// <summary>The keyword is a regular expression.</summary>
        regex,
    }
}
