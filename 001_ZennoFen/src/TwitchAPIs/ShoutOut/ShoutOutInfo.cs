namespace ZennoFen.TwitchAPIs.ShoutOut
{
    /// <summary>
    /// Placeholder that keeps the namespace; a shout-out sends no body and reads no answer.
    /// </summary>
    internal static class ShoutOutInfo
    {
    }
}
