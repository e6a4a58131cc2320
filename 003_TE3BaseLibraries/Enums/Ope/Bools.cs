namespace TE3BaseLibraries.Enums.Ope
{
    /// <summary>
    /// On/off options of an operation (TE3Operation.SetOption).
    /// </summary>
    public enum Bools
    {
        /// <summary>The clip card searches the target's clips precisely.</summary>
        RFC_PreciseSearch,
    }
}
