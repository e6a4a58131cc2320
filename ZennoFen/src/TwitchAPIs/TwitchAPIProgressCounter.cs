namespace ZennoFen.TwitchAPIs
{
    /// <summary>
    /// Progress of a paged or batched read, reported through IProgress after each request.
    /// </summary>
    public class TwitchAPIProgressCounter
    {
        /// <summary>
        /// 取得済みの件数
        /// </summary>
        public int Acquired { set; get; }

        /// <summary>
        /// 全体の件数
        /// </summary>
        public int Total { set; get; }
    }
}
