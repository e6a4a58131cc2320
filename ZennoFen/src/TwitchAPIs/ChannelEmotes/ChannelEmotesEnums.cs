namespace ZennoFen.TwitchAPIs.ChannelEmotes
{
    /// <summary>
    /// Image format; the lower-cased name goes into the URL.
    /// </summary>
    public enum Format
    {
        Animated,
        Static,
    }

    /// <summary>
    /// Image size; ChannelEmoteLine.ScaleString turns it into "1.0", "2.0" or "3.0".
    /// </summary>
    public enum Scale
    {
        Url1x,
        Url2x,
        Url4x,
    }

    /// <summary>
    /// Background theme; the lower-cased name goes into the URL.
    /// </summary>
    public enum ThemeMode
    {
        Light,
        Dark,
    }
}
