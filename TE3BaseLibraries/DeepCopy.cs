using System.IO;
using System.Xml.Serialization;

namespace TE3BaseLibraries
{
    public static class DeepCopy
    {
        /// <summary>
        /// An independent copy, made by writing src as XML and reading it back (the same way the
        /// settings files keep it).
        /// </summary>
        public static T From<T>(T src)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (MemoryStream ms = new MemoryStream())
            {
                serializer.Serialize(ms, src);
                ms.Position = 0;
                return (T)serializer.Deserialize(ms);
            }
        }
    }
}
