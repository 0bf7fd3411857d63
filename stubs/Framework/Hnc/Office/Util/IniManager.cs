// Stand-in for Hnc.Office.Util.IniManager of the outside UI framework, used by Hword and Hwp.Dlg: a working replacement (see the class comment), with only the members the callers use.
using System;
using System.Collections.Generic;

namespace Hnc.Office.Util
{
    // Keeps the entries added to it per application and section; an entry's element name is the name of its XML root.
    public class IniManager
    {
        private readonly Dictionary<string, List<string>> m_Data = new Dictionary<string, List<string>>();

        private List<string> Entries(string appName, string section, string element)
        {
            List<string> list;
            List<string> result = new List<string>();
            if (m_Data.TryGetValue(appName + "\n" + section, out list))
                foreach (string xml in list)
                    if (xml.StartsWith("<" + element + " ") || xml.StartsWith("<" + element + ">") || xml.StartsWith("<" + element + "/"))
                        result.Add(xml);
            return result;
        }

        public void AddData(string appName, string section, string xml, bool flag)
        {
            List<string> list;
            if (!m_Data.TryGetValue(appName + "\n" + section, out list))
                m_Data[appName + "\n" + section] = list = new List<string>();
            list.Add(xml);
        }

        public int GetElementCount(string appName, string section, string element, bool flag)
        {
            return Entries(appName, section, element).Count;
        }

        public string GetElement(string appName, string section, string element, int index, bool flag)
        {
            List<string> entries = Entries(appName, section, element);
            return index >= 0 && index < entries.Count ? entries[index] : null;
        }

        public void Clear(string appName, string section, string element, bool flag)
        {
            List<string> list;
            if (m_Data.TryGetValue(appName + "\n" + section, out list))
                list.RemoveAll(xml => Entries(appName, section, element).Contains(xml));
        }
        private readonly Dictionary<string, string> m_Values = new Dictionary<string, string>();

        /// <summary>The value stored by SetValue under the same application, section, element and key; null when none was.</summary>
        public string GetValue(string arg0, string arg1, string arg2, string key, bool arg4)
        {
            string value;
            return m_Values.TryGetValue(arg0 + "\n" + arg1 + "\n" + arg2 + "\n" + key, out value) ? value : null;
        }

        public void SetValue(string arg0, string arg1, string arg2, string key, string arg4, bool arg5)
        {
            m_Values[arg0 + "\n" + arg1 + "\n" + arg2 + "\n" + key] = arg4;
        }

        /// <summary>An XML node is stored as its markup, anything else as its text.</summary>
        public void AddData(string arg0, string section, object arg2, bool arg3)
        {
            global::System.Xml.XmlNode node = arg2 as global::System.Xml.XmlNode;
            AddData(arg0, section, node != null ? node.OuterXml : Convert.ToString(arg2), arg3);
        }
    }
}
