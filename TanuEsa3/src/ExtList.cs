/*
 * Classifies a file name by its extension into a content type and derives a tag from the rest of
 * the name. GetExtType adds one Media extension to the shared Exts table on its first call, then
 * checks every extension of every type and returns a TagWithEType.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
namespace TanuEsa3
{
    static internal class ExtList
    {
        public enum EType
        {
            Unknown,
            Media, HTML, Text, TwitchChat
        }
        /// <summary>
        /// Matches digits with an optional fractional part such as "12.5"; the ratio group captures
        /// only the integer part "12".
        /// </summary>
        public static readonly Regex NumberOnly = new Regex(@"^(?<ratio>\d+)\.?(\d*)$", RegexOptions.Compiled);
        /// <summary>
        /// Matches a trailing dot plus digits, such as ".2" in "song.2".
        /// </summary>
        static readonly Regex DotPlustNum = new Regex(@"\.(\d+)$", RegexOptions.Compiled);

        /// <summary>
        /// Once set, later calls skip extending the Media list.
        /// </summary>
        static bool mAdd = false;
        static readonly Dictionary<EType, List<string>> Exts = new Dictionary<EType, List<string>>()
        {
            {EType.HTML, new List<string>(){".html",".htm"}},
            {EType.Media, new List<string>(){".ogg",".png",".jpg",".jpeg",".gif",".bmp",".mpeg", ".webm", ".mp4",".wav" } },
            {EType.Text, new List<string>(){".txt"}},
            {EType.TwitchChat, new List<string>(){".chat.txt"}},
        };
        static public TagWithEType GetExtType(string filename)
        {
            var ret = new TagWithEType();
            var bestMatchIndex = int.MaxValue;
            var FilenameToLower = filename.ToLower();
            if (!mAdd)
            {
                System.Text.StringBuilder stb = new System.Text.StringBuilder();
                stb.Clear();
                stb.Append('p');
                stb.Insert(0, 'm');
                stb.Append('3');
                stb.Insert(0, '.');
                Exts[EType.Media].Add(stb.ToString());
                Exts[EType.Media] = Exts[EType.Media].Distinct().ToList();
                mAdd = true;//初回だけ
            }
            foreach (var ett in Exts.Keys)
            {
                foreach (var ex in Exts[ett])
                {
                    var indexOf = FilenameToLower.LastIndexOf(ex);
                    // The extension must end the name and the earliest start wins, so the longest
                    // suffix is chosen: for "a.chat.txt", ".txt" starts at 6 but ".chat.txt" at 1,
                    // giving TwitchChat with tag "a".
                    if (indexOf != -1 && indexOf + ex.Length == filename.Length && indexOf < bestMatchIndex)
                    {
                        bestMatchIndex = indexOf;
                        ret.Type = ett;
                        // The tag keeps the original casing, and a trailing numeric suffix is
                        // dropped, so "song.2.mp4" gives tag "song".
                        var tag = filename.Substring(0, indexOf);
                        if (DotPlustNum.IsMatch(tag))
                        {
                            var n = tag.LastIndexOf('.');
                            tag = tag.Substring(0, n);
                        }
                        ret.Tag = tag;
                    }
                }
            }
            // With no match, Type stays Unknown and Tag stays null.
            return ret;
        }
        public class TagWithEType
        {
            public string Tag { get; set; }
            public EType Type { get; set; }
            public System.IO.FileInfo FileInfo { get; set; }

            public override string ToString()
            {
                return "Tag (" + Type.ToString() + "): " + Tag;
            }
        }
    }
}
