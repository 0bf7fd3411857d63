using System;
using System.Xml;

namespace EvriLor.Update.UpdateControl.Filter.Delta
{
    /// <summary>
    /// One feature of a descriptor:
    /// &lt;Item Name="Word" Version="11.0.4" Delta="4" File="word.dll" Target="Bin\word.dll" Size="1234" Show="1" Info="..."/&gt;.
    /// File is the name on the server and in the download folder; Target is relative to the install folder.
    /// </summary>
    public class DeltaProductItem
    {
        private readonly String m_productName;
        private readonly String m_name;
        private readonly String m_version;
        private readonly String m_info;
        private readonly String m_file;
        private readonly String m_target;
        private readonly bool m_show;
        private readonly long m_size;
        private readonly int m_delta;

        public DeltaProductItem(String productName, XmlElement item)
        {
            m_productName = productName;
            m_name = item.GetAttribute("Name");
            m_version = item.GetAttribute("Version");
            m_info = item.GetAttribute("Info");
            m_file = item.GetAttribute("File");
            m_target = item.GetAttribute("Target").Replace('\\', System.IO.Path.DirectorySeparatorChar);
            m_show = item.GetAttribute("Show") != "0";
            long.TryParse(item.GetAttribute("Size"), out m_size);
            int.TryParse(item.GetAttribute("Delta"), out m_delta);
        }

        public String GetProductName() { return m_productName; }
        public String GetName() { return m_name; }
        public String GetNewVersion() { return m_version; }
        public String GetUpdateInfo() { return m_info; }
        public bool IsShowItem() { return m_show; }
        public String GetFileName() { return m_file; }
        public String GetTarget() { return m_target; }
        /// <summary>Size of the file in bytes, 0 when the descriptor gives none.</summary>
        public long GetSize() { return m_size; }
        public int GetDelta() { return m_delta; }
    }
}
