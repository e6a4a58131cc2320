namespace TE3BaseLibraries.FileExtension
{
    public static class AvailableFile
    {
        /// <summary>
        /// Open file dialog filter of the media files an operation can show (the app's ExtList
        /// Media group).
        /// </summary>
        public const string Exts = "Media Files|*.ogg;*.png;*.jpg;*.jpeg;*.gif;*.bmp;*.mpeg;*.webm;*.mp4;*.wav;*.mp3";
    }
}
