namespace WaterCharacteristics.APIServices.Common.Tests
{
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Xml.Linq;
    using System.Xml.Serialization;
    using Xunit;

    /// <summary>
    /// Writes a response with XmlSerializer as a caller does, checks the XML names in it and reads
    /// it back.
    /// </summary>
    internal static class XmlRoundTrip
    {
        public static T WriteAndRead<T>(T value, params string[] paths)
        {
            return WriteAndRead(value, out _, paths);
        }

        /// <summary>
        /// Each path names elements from the root down, as "Root/Child/GrandChild"; every path
        /// must be found in the written XML.
        /// </summary>
        public static T WriteAndRead<T>(T value, out XElement root, params string[] paths)
        {
            var serializer = new XmlSerializer(typeof(T));
            var writer = new StringWriter();
            serializer.Serialize(writer, value);
            var xml = writer.ToString();
            root = XElement.Parse(xml);
            foreach (var path in paths)
            {
                var names = path.Split('/');
                Assert.Equal(names[0], root.Name.LocalName);
                IEnumerable<XElement> found = new[] { root };
                foreach (var name in names.Skip(1))
                {
                    found = found.Elements(name);
                }
                Assert.True(found.Any(), "No element at " + path);
            }
            return (T)serializer.Deserialize(new StringReader(xml));
        }
    }
}
