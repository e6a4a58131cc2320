namespace ZennoFen
{
    /// <summary>
    /// ポーポーエンジンが状態を通知するサービスの種類
    /// </summary>
    public enum QuadaRiaServices
    {
        PUBSUB,
        EventSub,
        IRCMain,
        IRCSub,
    }

    /// <summary>
    /// Connection state of each service. NotAuthenticated is the state between sending the IRC
    /// login and the first line coming back.
    /// </summary>
    public enum QuadaRiaServicesStatus
    {
        Online,
        Offline,
        Error,
        NotAuthenticated,
    }
}
