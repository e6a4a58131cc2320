namespace TE3BaseLibraries.Enums.Ope
{
    /// <summary>
    /// On/off options of an operation (TE3Operation.SetOption).
    /// </summary>
    public enum Bools
    {
        /// <summary>The clip card searches the target's clips precisely.</summary>
        RFC_PreciseSearch,
        /// <summary>The Twitch Chat text is said by the sub account while its chat runs.</summary>
        SayBySubAccount,
    }
}
