using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.Json.Nodes;

namespace TE3BaseLibraries.Engine
{
    /// <summary>
    /// The JSON message one operation sends to the overlay: "Type" (the TargetType), every text
    /// option (variables expanded) and on/off option under its key, "Volume", "Preset",
    /// "IsAutoEnd" and "Poss" (one object per position: "PosBase" and its settings by key).
    /// Keys are written under the name the enum declares first, so an alias written by one page
    /// reaches the overlay under the same name as the others.
    /// </summary>
    public static class OverlayMessage
    {
        public static JsonObject Build(TE3Operation ope, IDictionary<Enums.Ope.Strings, string> options)
        {
            JsonObject msg = new JsonObject { ["Type"] = NameOf(ope.TType) };
            foreach (KeyValuePair<Enums.Ope.Strings, string> kv in options) msg[NameOf(kv.Key)] = kv.Value;
            foreach (TE3KeyValue<bool> kv in ope.BoolOptions) msg[Canonical<Enums.Ope.Bools>(kv.Key)] = kv.Value;
            msg["Volume"] = ope.Prop.Volume;
            msg["Preset"] = NameOf(ope.Prop.Preset);
            msg["IsAutoEnd"] = ope.Prop.IsAutoEnd;
            JsonArray poss = new JsonArray();
            foreach (TE3PosOption pos in ope.Prop.Poss)
            {
                JsonObject p = new JsonObject { ["PosBase"] = NameOf(pos.PosBase) };
                foreach (TE3KeyValue<decimal> kv in pos.DecimalValues) p[Canonical<Enums.Pos.Decimals>(kv.Key)] = kv.Value;
                foreach (TE3KeyValue<bool> kv in pos.BoolValues) p[Canonical<Enums.Pos.Bools>(kv.Key)] = kv.Value;
                poss.Add(p);
            }
            msg["Poss"] = poss;
            return msg;
        }

        /// <summary>
        /// The first declared name of an enum value.
        /// </summary>
        public static string NameOf<T>(T value) where T : struct
        {
            return typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static).First(f => f.GetValue(null).Equals(value)).Name;
        }

        private static string Canonical<T>(string key) where T : struct
        {
            return System.Enum.TryParse(key, out T value) ? NameOf(value) : key;
        }
    }
}
