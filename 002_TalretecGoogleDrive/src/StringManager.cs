using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Talretec.GoogleDrive
{
    /// <summary>
    /// UI strings by id. Each language is one embedded table "Strings.&lt;LCID&gt;.txt" of
    /// "IDS_Name=text" lines; an LCID without a table falls back to English (1033), and an id without
    /// a text comes back as the id itself.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class StringManager
    {
        public const int DefaultLCID = 1033;

        public StringManager()
        {
            SetLCID(DefaultLCID);
        }

        public void SetLCID(int lcid)
        {
            table = Load(lcid) ?? Load(DefaultLCID);
        }

        public string GetString(string id)
        {
            string text;
            if (id != null && table.TryGetValue(id, out text))
            {
                return text;
            }
            return id;
        }

        private static Dictionary<string, string> Load(int lcid)
        {
            Stream stream = typeof(StringManager).Assembly.GetManifestResourceStream(
                "Talretec.GoogleDrive.Strings." + lcid + ".txt");
            if (stream == null)
            {
                return null;
            }

            Dictionary<string, string> strings = new Dictionary<string, string>();
            using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    int separator = line.IndexOf('=');
                    if (0 < separator)
                    {
                        strings[line.Substring(0, separator).Trim()] = line.Substring(separator + 1);
                    }
                }
            }
            return strings;
        }

        private Dictionary<string, string> table;
    }
}
