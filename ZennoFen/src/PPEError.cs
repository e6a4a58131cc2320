namespace ZennoFen
{
    /// <summary>
    /// ポーポーエンジンのエラー種別をまとめるクラス。A class rather than a namespace, so that
    /// files can take ErrorCode in with "using static".
    /// </summary>
    public static class PPEError
    {
        /// <summary>
        /// Which part of the engine reported the error.
        /// </summary>
        public enum ErrorCode
        {
            APIError,
            IRCError,
            PUBSUBError,
            EventSubError,
            AuthServerError,
            AuthServerStartError,
        }
    }
}
