using System.Collections.Generic;
using TE3BaseLibraries.Enums.Root;

namespace TE3BaseLibraries
{
    /// <summary>
    /// The key/value settings saved in ./settings/settings.xml. An unset bool reads false, an unset
    /// string reads "", and an unset number reads its default or null when it has none.
    /// </summary>
    public class TE3AllSettings
    {
        /// <summary>
        /// Defaults the settings form shows for numbers never saved.
        /// </summary>
        private static readonly Dictionary<Decimals, decimal> DecimalDefaults = new Dictionary<Decimals, decimal>()
        {
            { Decimals.TE3WebSocketPort, 56543 },
            { Decimals.AuthServerPortNumber, 50222 },
            { Decimals.OBSWS5Port, 4455 },
            { Decimals.VTSConnectionPort, 8001 },
            { Decimals.PresentImageCount, 50 },
            { Decimals.PresentImageSize, 30 },
        };

        public List<TE3KeyValue<bool>> BoolValues { get; set; } = new List<TE3KeyValue<bool>>();
        public List<TE3KeyValue<decimal>> DecimalValues { get; set; } = new List<TE3KeyValue<decimal>>();
        public List<TE3KeyValue<string>> StringValues { get; set; } = new List<TE3KeyValue<string>>();
        /// <summary>
        /// Nicknames by user login (Key is the login), used by %nick%.
        /// </summary>
        public List<TE3KeyValue<string>> NickNames { get; set; } = new List<TE3KeyValue<string>>();
        /// <summary>
        /// Named groups of user logins, used by the allowed and denied lists of operations.
        /// </summary>
        public List<TE3UserGroup> CustomUserGroups { get; set; } = new List<TE3UserGroup>();

        public bool GetSettings(Bools key)
        {
            return TE3KeyValue<bool>.Find(BoolValues, key)?.Value ?? false;
        }

        public decimal? GetSettings(Decimals key)
        {
            TE3KeyValue<decimal> found = TE3KeyValue<decimal>.Find(DecimalValues, key);
            if (found != null) return found.Value;
            if (DecimalDefaults.TryGetValue(key, out decimal def)) return def;
            return null;
        }

        public string GetSettings(Strings key)
        {
            return TE3KeyValue<string>.Find(StringValues, key)?.Value ?? "";
        }

        public void SetSettings(Bools key, bool value)
        {
            TE3KeyValue<bool>.Set(BoolValues, key, value);
        }

        public void SetSettings(Decimals key, decimal value)
        {
            TE3KeyValue<decimal>.Set(DecimalValues, key, value);
        }

        public void SetSettings(Strings key, string value)
        {
            TE3KeyValue<string>.Set(StringValues, key, value);
        }
    }

    /// <summary>
    /// A named group of user logins.
    /// </summary>
    public class TE3UserGroup
    {
        public string Name { get; set; } = "";
        public List<string> Users { get; set; } = new List<string>();
    }
}
