namespace ZennoFen.TwitchAPIs.BitsLeaderBoard
{
    /// <summary>
    /// Placeholder that keeps the namespace; nothing reads the bits leaderboard yet.
    /// </summary>
    internal static class BitsLeaderBoardInfo
    {
    }
}
