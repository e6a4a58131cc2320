namespace TE3BaseLibraries.Enums.Pos
{
    /// <summary>
    /// Number settings of a position (TE3PosOption.SetSettings). Aliases are other names of one setting.
    /// </summary>
    public enum Decimals
    {
        /// <summary>Width (size in %).</summary>
        Width,
        SizeX = Width,
        PosX = Width,
        /// <summary>Height (size in %).</summary>
        Height,
        SizeY = Height,
        PosY = Height,
        X,
        Y,
        WindowWidth,
        WindowHeight,
        Opacity,
        /// <summary>How long it stays, in milliseconds.</summary>
        DurationMSec,
        Sleep = DurationMSec,
        Lifespan = DurationMSec,
    }
}
