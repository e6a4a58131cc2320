namespace ZennoFen.TPL
{
    /// <summary>
    /// Placeholder that keeps the ZennoFen.TPL namespace in the assembly; nothing in it is used yet.
    /// </summary>
    internal static class TPLInfo
    {
    }
}
