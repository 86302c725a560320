// Stand-in for the static helpers of the host library's class CoreLib.Class.Utils. In src that
// name is also a namespace (CoreLib.Class.Utils.CmbItem ...), and one assembly cannot hold both,
// so the helpers live here under the name UtilsF.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace CoreLib.Class
{
    public static class UtilsF
    {
        /// <summary>A .zarc file is a zip archive: every entry is extracted under extract_path,
        /// overwriting what is there.</summary>
        public static void DeflateZarcFile(string zarc_file, string extract_path)
        {
            using (ZipArchive z = ZipFile.OpenRead(zarc_file))
            {
                foreach (ZipArchiveEntry e in z.Entries)
                {
                    string dest = Path.Combine(extract_path, e.FullName);
                    Directory.CreateDirectory(Path.GetDirectoryName(dest));
                    if (e.Name != "")
                        e.ExtractToFile(dest, true);
                }
            }
        }

        /// <summary>The text form of touch/sensor data: one "key=base64 bytes" item per entry,
        /// items separated by ';'.</summary>
        public static string DictIntByteArrayToString(Dictionary<int, byte[]> d)
        {
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<int, byte[]> kv in d)
            {
                if (sb.Length > 0)
                    sb.Append(';');
                sb.Append(kv.Key).Append('=').Append(Convert.ToBase64String(kv.Value));
            }
            return sb.ToString();
        }

        /// <summary>The inverse of DictIntByteArrayToString; an empty or null text gives an empty map.</summary>
        public static Dictionary<int, byte[]> DictIntByteArrayFromString(string s)
        {
            Dictionary<int, byte[]> d = new Dictionary<int, byte[]>();
            if (string.IsNullOrEmpty(s))
                return d;
            foreach (string item in s.Split(';'))
            {
                int p = item.IndexOf('=');
                d[int.Parse(item.Substring(0, p))] = Convert.FromBase64String(item.Substring(p + 1));
            }
            return d;
        }
    }
}
