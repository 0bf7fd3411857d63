/*
 * Persists Hword's user lists and settings through the base class's IniManager: recent e-mail
 * addresses, existing files offered for new-file creation, the macro security level, caption
 * labels, translation language values, and the visibility of frame views and status bar items.
 * Each list setter follows the same steps. It reads the stored list through its matching getter,
 * edits it in memory, then calls Clear on the element and AddData for every entry, so each call
 * rewrites the whole list. List entries are encoded with RecentManager.DataToXml and decoded with
 * XmlToData, while visibility pairs use the private VisibleInfoToXml and XmltoVisibleInfo. Each
 * group lives under "Hword" plus its own section and element names, which its getter and setter
 * must spell identically.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using Hnc.Controls.Manager;
using Hnc.Office.Util;

namespace Hword
{
    public class HwordRecentManager : OfficeRecentManager
    {
        public HwordRecentManager()
        {
        }

        /// <summary>
        /// Builds a fragment with no XML declaration, such as &lt;FrameViewInfo id="Ruler"
        /// visible="True" /&gt;. bool.ToString writes True or False, which bool.Parse in
        /// XmltoVisibleInfo reads back.
        /// </summary>
        private static string VisibleInfoToXml(string elementName, string id, bool visible)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.OmitXmlDeclaration = true;
            settings.Indent = true;
            settings.NewLineChars = Environment.NewLine;
            StringBuilder builder = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(builder, settings))
            {
                writer.WriteStartElement(elementName);
                writer.WriteAttributeString("id", id);
                writer.WriteAttributeString("visible", visible.ToString());
                writer.WriteEndElement();
                writer.Flush();
            }
            return builder.ToString();
        }

        /// <summary>
        /// Reverses VisibleInfoToXml. LoadXml throws on malformed text, a missing id or visible
        /// attribute throws when .Value is read, and bool.Parse throws on anything other than True
        /// or False (case is ignored). Without a root element, id and visible keep the caller's
        /// values.
        /// </summary>
        private static void XmltoVisibleInfo(string xml, ref string id, ref bool visible)
        {
            XmlDocument document = new XmlDocument();
            // A null resolver stops LoadXml from loading any external resource that the stored
            // text refers to.
            document.XmlResolver = null;
            document.LoadXml(xml);
            XmlNode root = document.DocumentElement;
            if (root == null)
            {
                return;
            }
            id = root.Attributes["id"].Value;
            visible = bool.Parse(root.Attributes["visible"].Value);
        }

        /// <summary>
        /// Moves emailAddress to the front, so the list reads newest first. Stored [a, b, c] plus b
        /// becomes [b, a, c], and a new address d gives [d, a, b, c]. No length limit is applied
        /// here.
        /// </summary>
        public void AddRecentEmail(string emailAddress)
        {
            string section = "Hyperlink";
            string element = "RecentEmail";
            string attribute = "Address";
            List<string> list = GetRecentEmailList();
            if (list == null)
            {
                list = new List<string>();
            }
            else
            {
                // Removes the matching entry so that the insert below moves the address rather
                // than adding a copy.
                for (int index = 0; index < list.Count; index++)
                {
                    if (list[index] == emailAddress)
                    {
                        list.RemoveAt(index);
                    }
                }
            }
            list.Insert(0, emailAddress);
            // Clear before AddData replaces the stored element wholesale, in list order, rather
            // than merging into it.
            base.IniManager.Clear("Hword", section, element, false);
            for (int index = 0; index < list.Count; index++)
            {
                base.IniManager.AddData("Hword", section, RecentManager.DataToXml(element, attribute, list[index]), false);
            }
        }

        /// <summary>
        /// Returns null, not an empty list, when nothing is stored, and the setters here test for
        /// that. Entries that decode to null or empty are skipped, so the result can be shorter
        /// than the stored count.
        /// </summary>
        public List<string> GetRecentEmailList()
        {
            string section = "Hyperlink";
            string element = "RecentEmail";
            string attribute = "Address";
            int count = base.IniManager.GetElementCount("Hword", section, element, false);
            if (count == 0)
            {
                return null;
            }
            List<string> list = new List<string>();
            for (int index = 0; index < count; index++)
            {
                string data = RecentManager.XmlToData(base.IniManager.GetElement("Hword", section, element, index, false), attribute);
                if (!string.IsNullOrEmpty(data))
                {
                    list.Add(data);
                }
            }
            return list;
        }

        /// <summary>
        /// Same read-edit-rewrite cycle as AddRecentEmail but without the insert. Removing an
        /// address that is not stored just rewrites the list unchanged.
        /// </summary>
        public void RemoveEmail(string emailAddress)
        {
            string section = "Hyperlink";
            string element = "RecentEmail";
            string attribute = "Address";
            List<string> list = GetRecentEmailList();
            if (list == null)
            {
                list = new List<string>();
            }
            else
            {
                for (int index = 0; index < list.Count; index++)
                {
                    if (list[index] == emailAddress)
                    {
                        list.RemoveAt(index);
                    }
                }
            }
            base.IniManager.Clear("Hword", section, element, false);
            for (int index = 0; index < list.Count; index++)
            {
                base.IniManager.AddData("Hword", section, RecentManager.DataToXml(element, attribute, list[index]), false);
            }
        }

        /// <summary>
        /// GetMakeNewExistFileList returns the stored entries in reverse, so Reverse restores
        /// stored order before filePath goes to the front. Stored [p, q] reads as [q, p], reverses
        /// to [p, q], and adding r stores [r, p, q], which the getter then returns as [q, p, r].
        /// </summary>
        public void AddExistMakeNewFilePath(string filePath)
        {
            string section = "Hyperlink";
            string element = "ExistMakeNewFileList";
            string attribute = "List";
            List<string> list = GetMakeNewExistFileList();
            if (list == null)
            {
                list = new List<string>();
            }
            else
            {
                for (int index = 0; index < list.Count; index++)
                {
                    if (list[index] == filePath)
                    {
                        list.RemoveAt(index);
                    }
                }
            }
            list.Reverse();
            list.Insert(0, filePath);
            base.IniManager.Clear("Hword", section, element, false);
            for (int index = 0; index < list.Count; index++)
            {
                base.IniManager.AddData("Hword", section, RecentManager.DataToXml(element, attribute, list[index]), false);
            }
        }

        /// <summary>
        /// Inserting each decoded entry at index 0 yields the reverse of the stored order.
        /// </summary>
        public List<string> GetMakeNewExistFileList()
        {
            string section = "Hyperlink";
            string element = "ExistMakeNewFileList";
            string attribute = "List";
            int count = base.IniManager.GetElementCount("Hword", section, element, false);
            if (count == 0)
            {
                return null;
            }
            List<string> list = new List<string>();
            for (int index = 0; index < count; index++)
            {
                string data = RecentManager.XmlToData(base.IniManager.GetElement("Hword", section, element, index, false), attribute);
                if (!string.IsNullOrEmpty(data))
                {
                    list.Insert(0, data);
                }
            }
            return list;
        }

        /// <summary>
        /// Keeps a single SecurityLevel entry: the element is cleared and one decimal string is
        /// written.
        /// </summary>
        public void AddSecurityLevel(int securityLevel)
        {
            string section = "Macro";
            string element = "SecurityLevel";
            string attribute = "Level";
            base.IniManager.Clear("Hword", section, element, false);
            base.IniManager.AddData("Hword", section, RecentManager.DataToXml(element, attribute, Convert.ToString(securityLevel)), false);
        }

        /// <summary>
        /// Returns -1 when no entry exists or its Level value is empty. Otherwise only the first
        /// entry is read, and int.Parse throws on text that is not an integer.
        /// </summary>
        public int GetSecurityLevel()
        {
            string section = "Macro";
            string element = "SecurityLevel";
            string attribute = "Level";
            int count = base.IniManager.GetElementCount("Hword", section, element, false);
            if (count == 0)
            {
                return -1;
            }
            string data = RecentManager.XmlToData(base.IniManager.GetElement("Hword", section, element, 0, false), attribute);
            if (string.IsNullOrEmpty(data))
            {
                return -1;
            }
            int level = int.Parse(data);
            return level;
        }

        /// <summary>
        /// Appends the label at the end, so labels keep insertion order. A label already present
        /// moves to the end: [x, y, z] plus x becomes [y, z, x].
        /// </summary>
        public void AddCaptionLabel(string label)
        {
            string section = "Caption";
            string element = "label";
            string attribute = "new";
            List<string> list = GetCaptionLabelList();
            if (list == null)
            {
                list = new List<string>();
            }
            else
            {
                for (int index = 0; index < list.Count; index++)
                {
                    if (list[index] == label)
                    {
                        list.RemoveAt(index);
                    }
                }
            }
            list.Insert(list.Count, label);
            base.IniManager.Clear("Hword", section, element, false);
            for (int index = 0; index < list.Count; index++)
            {
                base.IniManager.AddData("Hword", section, RecentManager.DataToXml(element, attribute, list[index]), false);
            }
        }

        /// <summary>
        /// Appends the label without removing an existing copy, then rewrites the element. When
        /// nothing is stored yet, the element ends up holding only this label.
        /// </summary>
        public void SetCaptionLabel(int index, string label)
        {
            string section = "Caption";
            string element = "label";
            string attribute = "new";
            List<string> list = GetCaptionLabelList();
            if (list == null)
            {
                list = new List<string>();
                base.IniManager.Clear("Hword", section, element, false);
                base.IniManager.AddData("Hword", section, RecentManager.DataToXml(element, attribute, label), false);
                return;
            }
            list.Add(label);
            base.IniManager.Clear("Hword", section, element, false);
            for (int itemIndex = 0; itemIndex < list.Count; itemIndex++)
            {
                base.IniManager.AddData("Hword", section, RecentManager.DataToXml(element, attribute, list[itemIndex]), false);
            }
        }

        /// <summary>
        /// Follows the same null-on-empty and skip-empty rules as GetRecentEmailList and keeps
        /// stored order.
        /// </summary>
        public List<string> GetCaptionLabelList()
        {
            string section = "Caption";
            string element = "label";
            string attribute = "new";
            int count = base.IniManager.GetElementCount("Hword", section, element, false);
            if (count == 0)
            {
                return null;
            }
            List<string> list = new List<string>();
            for (int index = 0; index < count; index++)
            {
                string data = RecentManager.XmlToData(base.IniManager.GetElement("Hword", section, element, index, false), attribute);
                if (!string.IsNullOrEmpty(data))
                {
                    list.Add(data);
                }
            }
            return list;
        }

        /// <summary>
        /// Rewrites the caption list without the matching label. The element is cleared and
        /// rewritten even when nothing matched.
        /// </summary>
        public void RemoveCaptionLabel(string label)
        {
            string section = "Caption";
            string element = "label";
            string attribute = "new";
            List<string> list = GetCaptionLabelList();
            if (list == null)
            {
                list = new List<string>();
            }
            else
            {
                for (int index = 0; index < list.Count; index++)
                {
                    if (list[index] == label)
                    {
                        list.RemoveAt(index);
                    }
                }
            }
            base.IniManager.Clear("Hword", section, element, false);
            for (int index = 0; index < list.Count; index++)
            {
                base.IniManager.AddData("Hword", section, RecentManager.DataToXml(element, attribute, list[index]), false);
            }
        }

        /// <summary>
        /// Stores values as key/value pairs under section Translate and element Language.
        /// LoadTranslateLanguage reads a key back using the same names.
        /// </summary>
        public void SaveTranslateLanguage(string key, string value)
        {
            base.IniManager.SetValue("Hword", "Translate", "Language", key, value, false);
        }

        public string LoadTranslateLanguage(string key)
        {
            return base.IniManager.GetValue("Hword", "Translate", "Language", key, false);
        }

        /// <summary>
        /// Replaces every stored FrameViewInfo entry with one entry per dictionary pair, so a key
        /// missing from infos disappears from the store.
        /// </summary>
        public void SaveFrameViewInfo(Dictionary<string, bool> infos)
        {
            base.IniManager.Clear("Hword", "FrameViewInfos", "FrameViewInfo", false);
            foreach (KeyValuePair<string, bool> info in infos)
            {
                base.IniManager.AddData("Hword", "FrameViewInfos", VisibleInfoToXml("FrameViewInfo", info.Key, info.Value), false);
            }
        }

        /// <summary>
        /// Adds each stored id and its flag to infos. Dictionary.Add throws if infos already holds
        /// that id, so the caller must pass a dictionary without these keys.
        /// </summary>
        public void LoadFrameViewInfo(Dictionary<string, bool> infos)
        {
            int count = base.IniManager.GetElementCount("Hword", "FrameViewInfos", "FrameViewInfo", false);
            for (int index = 0; index < count; index++)
            {
                string id = string.Empty;
                bool visible = true;
                XmltoVisibleInfo(base.IniManager.GetElement("Hword", "FrameViewInfos", "FrameViewInfo", index, false), ref id, ref visible);
                infos.Add(id, visible);
            }
        }

        public void SaveStatusbarInfos(Dictionary<string, bool> infos)
        {
            base.IniManager.Clear("Hword", "StatusbarInfos", "StatusbarInfo", false);
            foreach (KeyValuePair<string, bool> info in infos)
            {
                base.IniManager.AddData("Hword", "StatusbarInfos", VisibleInfoToXml("StatusbarInfo", info.Key, info.Value), false);
            }
        }

        /// <summary>
        /// Unlike LoadFrameViewInfo, this only overwrites ids already present in infos. Stored ids
        /// the caller did not supply are ignored, and supplied ids without a stored entry keep
        /// their value.
        /// </summary>
        public void LoadStatusbarInfos(Dictionary<string, bool> infos)
        {
            int count = base.IniManager.GetElementCount("Hword", "StatusbarInfos", "StatusbarInfo", false);
            for (int index = 0; index < count; index++)
            {
                string id = string.Empty;
                bool visible = true;
                XmltoVisibleInfo(base.IniManager.GetElement("Hword", "StatusbarInfos", "StatusbarInfo", index, false), ref id, ref visible);
                bool existing;
                // Remove followed by Add replaces the value stored for the existing key.
                if (infos.TryGetValue(id, out existing))
                {
                    infos.Remove(id);
                    infos.Add(id, visible);
                }
            }
        }
    }
}
