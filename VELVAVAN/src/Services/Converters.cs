using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;

namespace Evrofen.Net.WinApp.VELVAVAN
{
    /// <summary>
    /// Unpacks what the service packs: tables and file lists.
    /// </summary>
    public static class Converters
    {
        /// <summary>
        /// A gzip of the table's XML with its schema; a value left out reads back as DBNull.
        /// </summary>
        public static DataTable DataUnpackToDataTable(byte[] data)
        {
            DataTable table = new DataTable();
            using (GZipStream gz = new GZipStream(new MemoryStream(data), CompressionMode.Decompress))
                table.ReadXml(gz);
            return table;
        }

        /// <summary>
        /// A zip whose entry names are the keys.
        /// </summary>
        public static Dictionary<string, byte[]> DataUnpackToFileList(byte[] data)
        {
            Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();
            using (ZipArchive zip = new ZipArchive(new MemoryStream(data), ZipArchiveMode.Read))
            {
                foreach (ZipArchiveEntry entry in zip.Entries)
                {
                    using (Stream s = entry.Open())
                    using (MemoryStream ms = new MemoryStream())
                    {
                        s.CopyTo(ms);
                        files[entry.FullName] = ms.ToArray();
                    }
                }
            }
            return files;
        }
    }
}
