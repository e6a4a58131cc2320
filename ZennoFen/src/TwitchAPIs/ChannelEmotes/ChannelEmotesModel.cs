/*
 * Deserializes a channel emote response into a URL template plus a list of emote entries, and
 * builds one image URL per emote from them. Each entry lists the formats, scales and theme modes
 * it offers. The Prim methods pick one value of each in a fixed order of preference. GetImageUrl
 * then puts those picks and the emote id into the template's placeholders. The two GetImageUrl
 * methods apply the same steps: one takes the template from the response object, and the other
 * takes it as an argument.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace ZennoFen.TwitchAPIs.ChannelEmotes
{
    public class ChannelEmotes
    {
        [JsonPropertyName("data")]
        public List<ChannelEmoteLine>? Data { set; get; }

        [JsonPropertyName("template")]
        public string? Template { set; get; }

        /// <summary>
        /// Template must be set before this is called; the null-forgiving operator turns a missing
        /// template into a NullReferenceException rather than an empty URL.
        /// </summary>
        public string GetImageUrl(ChannelEmoteLine line)
        {
            // The bool results are ignored, so an entry that offers none of the known values still
            // gets a URL built from the fallbacks: animated, light and the smallest scale.
            line.PrimFormat(out Format fm);
            line.PrimThemeModeLight(out ThemeMode mode);
            line.PrimScaleSmall(out Scale scale);

            // Example: with format ["static"], scale ["2.0","3.0"] and theme_mode ["dark"], the
            // picks are static, dark and "2.0", so "{{id}}/{{format}}/{{theme_mode}}/{{scale}}"
            // becomes "<id>/static/dark/2.0".
            return Template!
                .Replace("{{id}}", line.Id)
                .Replace("{{format}}", fm.ToString().ToLower())
                .Replace("{{theme_mode}}", mode.ToString().ToLower())
                .Replace("{{scale}}", line.ScaleString(scale));
        }
    }

    /// <summary>
    /// One emote entry. Its three lists hold the strings the Has methods compare against, and all
    /// three must be non-null before any Has or Prim method runs, or the dereference throws.
    /// </summary>
    public class ChannelEmoteLine
    {
        [JsonPropertyName("id")]
        public string? Id { set; get; }

        [JsonPropertyName("name")]
        public string? Name { set; get; }

        [JsonPropertyName("images")]
        public Dictionary<string, string>? Images { set; get; }

        [JsonPropertyName("tier")]
        public string? Tier { set; get; }

        [JsonPropertyName("emote_type")]
        public string? EmoteType { set; get; }

        [JsonPropertyName("emote_set_id")]
        public string? EmoteSetId { set; get; }

        [JsonPropertyName("format")]
        public List<string>? Format { set; get; }

        [JsonPropertyName("scale")]
        public List<string>? Scale { set; get; }

        [JsonPropertyName("theme_mode")]
        public List<string>? ThemeMode { set; get; }

        /// <summary>
        /// Formatが定義リストに含まれるかどうか
        /// </summary>
        /// <param name="format"></param>
        /// <returns></returns>
        public bool HasFormat(Format format)
        {
            // The enum name is lowercased and compared by exact, case-sensitive string match, so
            // list entries must be lowercase; for example, Animated matches only "animated".
            return Format!.Contains(format.ToString().ToLower());
        }

        /// <summary>
        /// Scaleが定義リストに含まれるかどうか
        /// </summary>
        /// <param name="scale"></param>
        /// <returns></returns>
        public bool HasScale(Scale scale)
        {
            // Each enum value maps to the same string that ScaleString produces for it, so a scale
            // found here always renders to a value present in the list; the two switches must be
            // changed together.
            return scale switch
            {
                ZennoFen.TwitchAPIs.ChannelEmotes.Scale.Url1x => Scale!.Contains("1.0"),
                ZennoFen.TwitchAPIs.ChannelEmotes.Scale.Url2x => Scale!.Contains("2.0"),
                ZennoFen.TwitchAPIs.ChannelEmotes.Scale.Url4x => Scale!.Contains("3.0"),
                _ => false,
            };
        }

        /// <summary>
        /// ThemeModeが定義リストに含まれるかどうか
        /// </summary>
        /// <param name="mode"></param>
        /// <returns></returns>
        public bool HasThemeMode(ThemeMode mode)
        {
            return ThemeMode!.Contains(mode.ToString().ToLower());
        }

        /// <summary>
        /// Formatの設定リストから最初に該当する値を取り出す。見つからない場合はアニメーション画像で取り出す
        /// </summary>
        /// <param name="fm"></param>
        /// <returns></returns>
        public bool PrimFormat(out Format fm)
        {
            // Animated is tried before Static, so an entry that offers both gets the animated
            // image.
            if (HasFormat(ZennoFen.TwitchAPIs.ChannelEmotes.Format.Animated))
            {
                fm = ZennoFen.TwitchAPIs.ChannelEmotes.Format.Animated;
                return true;
            }
            else if (HasFormat(ZennoFen.TwitchAPIs.ChannelEmotes.Format.Static))
            {
                fm = ZennoFen.TwitchAPIs.ChannelEmotes.Format.Static;
                return true;
            }
            else
            {
                // This is the fallback when neither format is listed; the false result tells a
                // caller that the format was not one the entry offered.
                fm = ZennoFen.TwitchAPIs.ChannelEmotes.Format.Animated;
                return false;
            }
        }

        /// <summary>
        /// Scaleの定義リストから最初に該当する値を取り出す。見つからない場合は1倍固定
        /// </summary>
        /// <returns></returns>
        public bool PrimScaleSmall(out Scale scale)
        {
            // The search goes from smallest to largest: ["1.0","2.0"] yields Url1x, and ["3.0"]
            // alone yields Url4x.
            if (HasScale(ZennoFen.TwitchAPIs.ChannelEmotes.Scale.Url1x))
            {
                scale = ZennoFen.TwitchAPIs.ChannelEmotes.Scale.Url1x;
                return true;
            }
            else if (HasScale(ZennoFen.TwitchAPIs.ChannelEmotes.Scale.Url2x))
            {
                scale = ZennoFen.TwitchAPIs.ChannelEmotes.Scale.Url2x;
                return true;
            }
            else if (HasScale(ZennoFen.TwitchAPIs.ChannelEmotes.Scale.Url4x))
            {
                scale = ZennoFen.TwitchAPIs.ChannelEmotes.Scale.Url4x;
                return true;
            }
            else
            {
                scale = ZennoFen.TwitchAPIs.ChannelEmotes.Scale.Url1x;
                return false;
            }
        }

        /// <summary>
        /// Scaleの定義リストから最初に該当する値を取り出す。見つからない場合は1倍固定
        /// </summary>
        /// <returns></returns>
        public bool PrimScaleLarge(out Scale scale)
        {
            // This is the same search as PrimScaleSmall in reverse order, so ["1.0","2.0"] yields
            // Url2x; the fallback is still Url1x, not the largest scale.
            if (HasScale(ZennoFen.TwitchAPIs.ChannelEmotes.Scale.Url4x))
            {
                scale = ZennoFen.TwitchAPIs.ChannelEmotes.Scale.Url4x;
                return true;
            }
            else if (HasScale(ZennoFen.TwitchAPIs.ChannelEmotes.Scale.Url2x))
            {
                scale = ZennoFen.TwitchAPIs.ChannelEmotes.Scale.Url2x;
                return true;
            }
            else if (HasScale(ZennoFen.TwitchAPIs.ChannelEmotes.Scale.Url1x))
            {
                scale = ZennoFen.TwitchAPIs.ChannelEmotes.Scale.Url1x;
                return true;
            }
            else
            {
                scale = ZennoFen.TwitchAPIs.ChannelEmotes.Scale.Url1x;
                return false;
            }
        }

        /// <summary>
        /// Scaleの種別を文字列に変換する
        /// </summary>
        /// <param name="scale"></param>
        /// <returns></returns>
        public string ScaleString(Scale scale)
        {
            // Any value outside the three known members maps to an empty string, which would blank
            // out the {{scale}} placeholder.
            return scale switch
            {
                ZennoFen.TwitchAPIs.ChannelEmotes.Scale.Url1x => "1.0",
                ZennoFen.TwitchAPIs.ChannelEmotes.Scale.Url2x => "2.0",
                ZennoFen.TwitchAPIs.ChannelEmotes.Scale.Url4x => "3.0",
                _ => string.Empty,
            };
        }

        /// <summary>
        /// ThemeModeの定義リストから最初に該当する値を取り出す。見つからない場合はライト
        /// </summary>
        /// <returns></returns>
        public bool PrimThemeModeLight(out ThemeMode themeMode)
        {
            // Light wins when both modes are listed; an entry that lists only "dark" yields Dark.
            if (HasThemeMode(ZennoFen.TwitchAPIs.ChannelEmotes.ThemeMode.Light))
            {
                themeMode = ZennoFen.TwitchAPIs.ChannelEmotes.ThemeMode.Light;
                return true;
            }
            else if (HasThemeMode(ZennoFen.TwitchAPIs.ChannelEmotes.ThemeMode.Dark))
            {
                themeMode = ZennoFen.TwitchAPIs.ChannelEmotes.ThemeMode.Dark;
                return true;
            }
            else
            {
                themeMode = ZennoFen.TwitchAPIs.ChannelEmotes.ThemeMode.Light;
                return false;
            }
        }

        /// <summary>
        /// Performs the same substitution as ChannelEmotes.GetImageUrl, with the template passed
        /// in; a placeholder absent from the template is simply left alone.
        /// </summary>
        public string GetImageUrl(string template)
        {
            PrimFormat(out Format fm);
            PrimThemeModeLight(out ThemeMode mode);
            PrimScaleSmall(out Scale scale);

            // A null Id removes the {{id}} placeholder, because string.Replace treats a null
            // replacement as an empty string.
            return template
                .Replace("{{id}}", Id)
                .Replace("{{format}}", fm.ToString().ToLower())
                .Replace("{{theme_mode}}", mode.ToString().ToLower())
                .Replace("{{scale}}", ScaleString(scale));
        }
    }
}
