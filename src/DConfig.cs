/*
 * Stores each configuration block as a raw byte array and converts the whole set to and from one
 * GZip-compressed XML document. Load decompresses and deserializes, and Save serializes into a
 * compressed in-memory buffer. Property names become XML element names, so renaming one stops
 * existing files from loading into it.
 */
using System.IO;
using System.IO.Compression;
using System.Xml.Serialization;

namespace DisplayConfigure
{
    /// <summary>
    /// The .dconfig file: the blocks of every page, as XML in a GZip stream.
    /// </summary>
    public class DConfig
    {
        public byte[] Profiles { get; set; }
        public byte[] Scale1 { get; set; }
        public byte[] Scale2 { get; set; }
        public byte[] Scale3 { get; set; }
        public byte[] Scale4 { get; set; }
        public byte[] Params { get; set; }
        public byte[] Configuration { get; set; }
        public byte[] Messages { get; set; }
        public byte[] ExtDevices { get; set; }
        public byte[] Stat1 { get; set; }
        public byte[] Stat2 { get; set; }
        public byte[] Stat3 { get; set; }
        public byte[] Stat4 { get; set; }
        public byte[] Stat5 { get; set; }
        public byte[] Stat6 { get; set; }
        public byte[] Stat7 { get; set; }
        public byte[] Stat8 { get; set; }
        public byte[] Func1 { get; set; }
        public byte[] Func2 { get; set; }
        public byte[] Func3 { get; set; }
        public byte[] Func4 { get; set; }
        public byte[] Func5 { get; set; }
        public byte[] Func6 { get; set; }
        public byte[] Func7 { get; set; }
        public byte[] Func8 { get; set; }

        /// <summary>
        /// Built once and shared by Load and Save.
        /// </summary>
        private static readonly XmlSerializer serializer = new XmlSerializer(typeof(DConfig));

        public static DConfig Load(byte[] data)
        {
            // Disposing the GZip stream also closes the MemoryStream wrapped around data.
            using (var zip = new GZipStream(new MemoryStream(data), CompressionMode.Decompress))
                return (DConfig)serializer.Deserialize(zip);
        }

        public byte[] Save()
        {
            var m = new MemoryStream();
            using (var zip = new GZipStream(m, CompressionMode.Compress))
                serializer.Serialize(zip, this);
            // ToArray runs only after the using block has disposed the GZip stream, so the final
            // compressed bytes are already flushed into m.
            return m.ToArray();
        }
    }
}
