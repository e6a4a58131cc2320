namespace TE3BaseLibraries.Enums
{
    /// <summary>
    /// What an operation does. Names that the parts of the app spell differently for one kind are
    /// declared as aliases of it.
    /// </summary>
    public enum TargetType
    {
        /// <summary>A media file (sound, image or video) on the overlay.</summary>
        MediaFile,
        Default = MediaFile,
        Sound = MediaFile,
        MEDIA = MediaFile,
        /// <summary>An HTML file on the overlay, with a query string.</summary>
        BrowserSource,
        HTML = BrowserSource,
        /// <summary>An HTML file on the overlay at a fixed window size (WindowWidth/WindowHeight).</summary>
        Window,
        /// <summary>A text on the overlay.</summary>
        TEXT,
        /// <summary>A chat message sent to the channel.</summary>
        TWITCH_MSG,
        /// <summary>A shout-out comment to the chat.</summary>
        COMMENT,
        /// <summary>A card playing a clip of the target channel.</summary>
        Random_Feat_Clip_Card,
        /// <summary>A referral (shout-out) card of the target channel.</summary>
        FSOC,
    }
}
