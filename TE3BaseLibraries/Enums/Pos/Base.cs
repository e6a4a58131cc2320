namespace TE3BaseLibraries.Enums.Pos
{
    /// <summary>
    /// Anchor of a position, in the order of PList.Poss (the combo index is cast to it).
    /// </summary>
    public enum Base
    {
        TopLeft,
        TopCenter,
        TopRight,
        MiddleLeft,
        MiddleCenter,
        Center = MiddleCenter,
        MiddleRight,
        BottomLeft,
        BottomCenter,
        BottomRight,
    }
}
