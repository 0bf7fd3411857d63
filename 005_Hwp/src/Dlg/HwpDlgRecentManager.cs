/*
 * Keeps per-control lists of recently used dialog values in IniManager under the application name
 * Hwp. Each value is stored as its own entry: a one-element XML string named after the control id.
 * Plain entries carry an Item attribute, numbering entries add GroupIndex, and the XmlTo methods
 * parse them back. Reads walk entries by index up to GetElementCount. The add methods skip values
 * already stored, and DeleteItem rebuilds a list by clearing it and re-adding the kept values in
 * order.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text;
using Hnc.Controls;
using Hnc.Controls.Native;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Office.Util;
namespace Hwp.Dlg
{
    public class HwpDlgRecentManager : Hnc.Office.Util.OfficeRecentManager
    {
        /// <summary>
        /// Application key passed to every IniManager call in this class.
        /// </summary>
        public static string hwpAppName = "Hwp";


        /// <summary>
        /// Example: ctrlId "IDC_FIND" and item "abc" give &lt;IDC_FIND Item="abc" /&gt; with no XML
        /// declaration. ctrlId must be a valid XML element name, or the writer throws.
        /// </summary>
        public static string ItemToXml(string ctrlId, string item)
        {
            XmlWriterSettings st = new XmlWriterSettings();
            st.OmitXmlDeclaration = true;
            st.Indent = true;
            st.NewLineChars = Environment.NewLine;

            StringBuilder ret = new StringBuilder();
            using (XmlWriter w = XmlWriter.Create(ret, st))
            {
                w.WriteStartElement(ctrlId);
                w.WriteAttributeString("Item", item.ToString());
                w.WriteEndElement();
                w.Flush();
            }
            return ret.ToString();
        }

        public static string XmlToItem(string xml)
        {
            // Returns null for null or empty input and for a root with no Item attribute.
            // Malformed XML makes LoadXml throw XmlException. The null XmlResolver stops external
            // entities from being fetched.
            if (string.IsNullOrEmpty(xml))
                return null;
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xml);

            XmlNode root = doc.DocumentElement;
            if (root == null)
                return null;

            string item = null;
            if (root.Attributes["Item"] != null)
            {
                item = root.Attributes["Item"].Value;
                return item;
            }

            return null;
        }
        public List<string> GetItem(string groupName, string ctrlId)
        {
            List<string> ItemList = new List<string>();
            // The count is read again on each pass, and an entry with no Item attribute adds a
            // null to the list.
            for (int i = 0; i < IniManager.GetElementCount(hwpAppName, groupName, ctrlId, false); i++)
            {
                string Element = IniManager.GetElement(hwpAppName, groupName, ctrlId, i, false);
                ItemList.Add(XmlToItem(Element));
            }
            return ItemList;
        }
        public string GetItem(string groupName, string ctrlId, int index)
        {
            string Element = IniManager.GetElement(hwpAppName, groupName, ctrlId, index, false);
            string result = XmlToItem(Element);
            return result;
        }

        /// <summary>
        /// Needs an Item attribute or returns null. A missing GroupIndex defaults to "0", so &lt;C
        /// Item="3" /&gt; reads as GroupIndex "0", ItemIndex "3".
        /// </summary>
        private NumberingItem XmlToNumberingItem(string xml)
        {
            if (string.IsNullOrEmpty(xml))
                return null;
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xml);

            XmlNode root = doc.DocumentElement;
            if (root == null)
                return null;

            string GroupIndex = "0";
            string ItemIndex = "0";
            if (root.Attributes["Item"] != null)
            {
                ItemIndex = root.Attributes["Item"].Value;
            }
            else
            {
                return null;
            }
            if (root.Attributes["GroupIndex"] != null)
            {
                GroupIndex = root.Attributes["GroupIndex"].Value;
            }
            else
            {
                GroupIndex = "0";
            }

            return new NumberingItem(GroupIndex, ItemIndex);
        }
        /// <summary>
        /// Writes GroupIndex before Item, as in &lt;C GroupIndex="1" Item="4" /&gt;.
        /// XmlToNumberingItem reads attributes by name, so their order does not matter there.
        /// </summary>
        private string NumberingItemToXml(string ctrlId, string groupIndex, string itemIndex)
        {
            XmlWriterSettings st = new XmlWriterSettings();
            st.OmitXmlDeclaration = true;
            st.Indent = true;
            st.NewLineChars = Environment.NewLine;

            StringBuilder ret = new StringBuilder();
            using (XmlWriter w = XmlWriter.Create(ret, st))
            {
                w.WriteStartElement(ctrlId);
                w.WriteAttributeString("GroupIndex", groupIndex);
                w.WriteAttributeString("Item", itemIndex);
                w.WriteEndElement();
                w.Flush();
            }
            return ret.ToString();
        }
        public List<NumberingItem> GetNumberItem(string groupName, string ctrlId)
        {
            List<NumberingItem> itemList = new List<NumberingItem>();
            for (int i = 0; i < IniManager.GetElementCount(hwpAppName, groupName, ctrlId, false); i++)
            {
                string element = IniManager.GetElement(hwpAppName, groupName, ctrlId, i, false);
                // Entries without an Item attribute come back as null elements.
                itemList.Add(XmlToNumberingItem(element));
            }
            return itemList;
        }
        public NumberingItem GetNumberItem(string groupName, string ctrlId, int index)
        {
            string element = IniManager.GetElement(hwpAppName, groupName, ctrlId, index, false);
            return XmlToNumberingItem(element);
        }

        /// <summary>
        /// Counts the raw stored entries, including any that parse to null.
        /// </summary>
        public int GetItemCount(string groupName, string ctrlId)
        {
            return IniManager.GetElementCount(hwpAppName, groupName, ctrlId, false);
        }

        public void AddItem(string groupName, string ctrlId, string item)
        {
            // The duplicate check uses exact string equality on the parsed values. ctrlId reaches
            // the store only as the element name inside insertStr, because AddData takes no
            // control id.
            List<string> itemList = GetItem(groupName, ctrlId);
            if (itemList.Contains(item))
                return;

            string insertStr = ItemToXml(ctrlId, item);
            IniManager.AddData(hwpAppName, groupName, insertStr, false);
        }

        public void AddItem(string groupName, string ctrlId, string[] items)
        {
            // itemList is read once before the loop, so only values already stored are filtered
            // out; the list is not updated as new values are written.
            List<string> itemList = GetItem(groupName, ctrlId);
            foreach (string item in items)
            {
                if (!itemList.Contains(item))
                {
                    string insertStr = ItemToXml(ctrlId, item);
                    IniManager.AddData(hwpAppName, groupName, insertStr, false);
                }
            }
        }

        public void AddNumberItem(string groupName, string ctrlId, string groupIndex, string itemIndex)
        {
            // Matching compares the raw strings, so "01" and "1" count as different entries.
            List<NumberingItem> itemList = GetNumberItem(groupName, ctrlId);
            foreach (NumberingItem item in itemList)
            {
                if (item.IsEqual(groupIndex, itemIndex))
                    return;
            }
            string insertStr = NumberingItemToXml(ctrlId, groupIndex, itemIndex);
            IniManager.AddData(hwpAppName, groupName, insertStr, false);

        }

        public void ResetItem(string groupName, string ctrlId)
        {
            // Removes every entry of this control in the group.
            IniManager.Clear(hwpAppName, groupName, ctrlId, false);
        }

        public void DeleteItem(string groupName, string ctrlId, string item)
        {
            // Rebuild: keep every entry whose value differs from item, clear the control, then
            // re-add the kept values in their old order. Example: stored a, b, c with item b
            // leaves a, c.
            List<string> itemList = new List<string>();
            for (int i = 0; i < IniManager.GetElementCount(hwpAppName, groupName, ctrlId, false); i++)
            {
                string Element = IniManager.GetElement(hwpAppName, groupName, ctrlId, i, false);
                if (!item.Equals(XmlToItem(Element)))
                    itemList.Add(XmlToItem(Element));
            }
            ResetItem(groupName, ctrlId);
            foreach (string dataElement in itemList)
            {
                AddItem(groupName, ctrlId, dataElement);
            }
        }

        /// <summary>
        /// Indices are held as the strings read from the XML. The int overload of IsEqual parses
        /// them with Convert.ToInt16, so "007" equals 7 and null reads as 0, while non-numeric or
        /// out-of-range text throws.
        /// </summary>
        public class NumberingItem
        {
            public NumberingItem(string groupIndex, string itemIndex)
            {
                this.GroupIndex = groupIndex;
                this.ItemIndex = itemIndex;
            }

            public string GroupIndex { get; set; }
            public string ItemIndex { get; set; }
            /// <summary>
            /// Plain string comparison, sensitive to case and number format.
            /// </summary>
            public bool IsEqual(string groupIndex, string itemIndex)
            {
                return this.GroupIndex == groupIndex && this.ItemIndex == itemIndex;
            }
            public bool IsEqual(int groupindex, int itemIndex)
            {
                return GroupIndexToInt() == groupindex && ItemIndexToInt() == itemIndex;
            }
            public int GroupIndexToInt()
            {
                return Convert.ToInt16(GroupIndex);
            }
            public int ItemIndexToInt()
            {
                return Convert.ToInt16(ItemIndex);
            }
        }
    }
}
