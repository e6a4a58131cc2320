using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace TE3BaseLibraries
{
    /// <summary>
    /// One stored value of a keyed settings list. The key is kept as the enum member's name and is
    /// compared through the enum, so a name and its alias reach the same entry.
    /// </summary>
    public class TE3KeyValue<T>
    {
        [XmlAttribute]
        public string Key { get; set; }

        public T Value { get; set; }

        /// <summary>
        /// Finds the entry whose key names the same enum value; names the enum no longer knows are
        /// passed over.
        /// </summary>
        public static TE3KeyValue<T> Find<TKey>(List<TE3KeyValue<T>> list, TKey key) where TKey : struct
        {
            return list.Find(x => Enum.TryParse(x.Key, out TKey k) && k.Equals(key));
        }

        /// <summary>
        /// Replaces the value of the key, or adds it.
        /// </summary>
        internal static void Set<TKey>(List<TE3KeyValue<T>> list, TKey key, T value) where TKey : struct
        {
            TE3KeyValue<T> found = Find(list, key);
            if (found == null)
            {
                list.Add(new TE3KeyValue<T> { Key = key.ToString(), Value = value });
            }
            else
            {
                found.Value = value;
            }
        }
    }
}
