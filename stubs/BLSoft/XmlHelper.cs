// Stand-in for BLSoft, the maker's own library (no registry serves it): XML files written and
// read with XmlSerializer.
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace BLSoft
{
    public static class XmlHelper
    {
        public static void Serialize<T>(T obj, string path, bool indent)
        {
            using (XmlWriter writer = XmlWriter.Create(path, new XmlWriterSettings { Indent = indent }))
            {
                new XmlSerializer(typeof(T)).Serialize(writer, obj);
            }
        }

        public static T Deserialize<T>(string path)
        {
            using (FileStream stream = File.OpenRead(path))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
            }
        }
    }
}
