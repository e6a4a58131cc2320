using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace TE3BaseLibraries
{
    /// <summary>
    /// Translations of the texts the app shows. A language is a folder under ./locale/ holding
    /// messages.txt, one entry a line: context, text and translation separated by tabs, with \n,
    /// \t and \\ written escaped; lines starting with # are comments. Until SetCulture finds a
    /// translation, every text is shown as written.
    /// </summary>
    public static class L13n
    {
        public const string LocaleDir = "locale";
        public const string CatalogueFile = "messages.txt";

        /// <summary>
        /// Keyed by context and text joined with \u0004.
        /// </summary>
        private static Dictionary<string, string> catalogue = new Dictionary<string, string>();

        /// <summary>
        /// The translation of text in context, or text itself when there is none.
        /// </summary>
        public static string Tp(string context, string text)
        {
            return catalogue.TryGetValue(context + "\u0004" + text, out string translated) ? translated : text;
        }

        /// <summary>
        /// Reads the catalogue of the language folder lang; "" means the system language (its
        /// full name such as "ja-JP", then its two letters). A missing catalogue leaves the texts
        /// as written.
        /// </summary>
        public static void SetCulture(string lang)
        {
            if (string.IsNullOrEmpty(lang))
            {
                lang = CultureInfo.CurrentUICulture.Name;
                if (!File.Exists(Path.Combine(LocaleDir, lang, CatalogueFile))) lang = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
            }
            Dictionary<string, string> read = new Dictionary<string, string>();
            string file = Path.Combine(LocaleDir, lang, CatalogueFile);
            if (File.Exists(file))
            {
                foreach (string line in File.ReadAllLines(file, Encoding.UTF8))
                {
                    if (line.StartsWith("#")) continue;
                    string[] cols = line.Split('\t');
                    // An empty translation means "not translated yet".
                    if (cols.Length < 3 || cols[2] == "") continue;
                    read[Unescape(cols[0]) + "\u0004" + Unescape(cols[1])] = Unescape(cols[2]);
                }
            }
            catalogue = read;
        }

        private static string Unescape(string s)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '\\' && i + 1 < s.Length)
                {
                    i++;
                    sb.Append(s[i] == 'n' ? '\n' : s[i] == 't' ? '\t' : s[i]);
                }
                else
                {
                    sb.Append(s[i]);
                }
            }
            return sb.ToString();
        }
    }
}
