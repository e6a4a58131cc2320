namespace TE3BaseLibraries.Enums.Pos
{
    /// <summary>
    /// On/off settings of a position (TE3PosOption.SetSettings). Aliases are other names of one setting.
    /// </summary>
    public enum Bools
    {
        /// <summary>Random horizontal position.</summary>
        RandomX,
        GetPosX = RandomX,
        /// <summary>Random vertical position.</summary>
        RandomY,
        GetPosY = RandomY,
        /// <summary>Kept in front.</summary>
        StayFront,
        Visible = StayFront,
        CheckedRandomAvoidOverlap = StayFront,
        Locked,
        Muted,
        Drag,
        IsAbsoluteLocate,
        Resize,
        UseMCL,
        ActiveCursor,
        TopMost,
        KeepAspectRatio,
        ShowBorder,
    }
}
