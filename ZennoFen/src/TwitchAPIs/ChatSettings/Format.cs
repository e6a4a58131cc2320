/*
 * Builds a JSON object of boolean chat settings from two flag sets. The constructor marks every
 * flag in the first set true and every flag in the second set false, storing the results in a
 * dictionary. ToString writes only the keys that were set, using each enum member's name as the
 * JSON key.
 */
using System;
using System.Collections.Generic;

namespace ZennoFen.TwitchAPIs.ChatSettings
{
    public class Format
    {
        /// <summary>
        /// Each member is a distinct bit, so several members can be combined with | and tested one
        /// at a time; the member names also serve as the JSON keys.
        /// </summary>
        [Flags]
        public enum Keys
        {
            none = 0,
            emote_mode = 1,
            follower_mode = 2,
            slow_mode = 4,
            subscriber_mode = 8,
            unique_chat_mode = 16,
        };

        private readonly Dictionary<Keys, bool> BoolSettings = new();

        public Format(Keys trueKeys, Keys falseKeys)
        {
            // True keys are applied first, so a key present in both sets ends up false.
            SetKeysTrue(trueKeys);
            SetKeysFalse(falseKeys);
        }

        public void SetKeysTrue(Keys s)
        {
            string[] names = Enum.GetNames(typeof(Keys));
            foreach (string? name in names)
            {
                // none is skipped because HasFlag(none) is true for every value, which would add a
                // stray "none" entry; TryParse of a name taken from GetNames always succeeds.
                if (name.ToLower() != "none" && Enum.TryParse(name, true, out Keys keys))
                {
                    if(s.HasFlag(keys))
                    {
                        SetSettings(keys, true);
                    }
                }
            }
        }

        public void SetKeysFalse(Keys s)
        {
            string[] names = Enum.GetNames(typeof(Keys));
            foreach (string? name in names)
            {
                if (name.ToLower() != "none" && Enum.TryParse(name, true, out Keys keys))
                {
                    if (s.HasFlag(keys))
                    {
                        SetSettings(keys, false);
                    }
                }
            }
        }

        public void SetSettings(Keys key, bool val)
        {
            // Assigning through the indexer overwrites an earlier value for the same key instead
            // of throwing.
            BoolSettings[key] = val;
        }

        /// <summary>
        /// ChatSettingFormatを送信可能なJSON形式に変換する
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            List<string> args = new();
            foreach (Keys key in BoolSettings.Keys)
            {
                // Example: Format(emote_mode | slow_mode, follower_mode) gives the entries
                // "emote_mode": true, "slow_mode": true and "follower_mode": false. bool.ToString
                // returns "True", so ToLower makes it JSON's true. Keys that were never set are
                // left out.
                args.Add("\"" + key.ToString() + "\": " + BoolSettings[key].ToString().ToLower());
            }

            System.Text.StringBuilder builder = new();

            builder.Clear();
            builder.Append('{');
            builder.Append(string.Join(", ", args));
            builder.Append('}');

            return builder.ToString();
        }
    }
}
