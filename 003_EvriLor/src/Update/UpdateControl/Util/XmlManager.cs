using System;
using System.Collections.Generic;
using System.Xml;

namespace EvriLor.Update.UpdateControl.Util
{
    /// <summary>
    /// Holds the product descriptors read so far, by file path. A descriptor is a plain XML file:
    /// &lt;Main&gt;&lt;VersionInfo Version="130" .../&gt;&lt;Item .../&gt;...&lt;/Main&gt;.
    /// </summary>
    public static class XmlManager
    {
        private static readonly Dictionary<String, XmlDocument> m_docs = new Dictionary<String, XmlDocument>(StringComparer.OrdinalIgnoreCase);
        private static readonly Dictionary<String, String> m_keys = new Dictionary<String, String>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Reads the descriptor at path, replacing one read before from the same path. The key the
        /// server gave for it is kept with it. Returns false when the file is missing or not XML.
        /// </summary>
        public static bool addXml(String path, String key)
        {
            XmlDocument doc = new XmlDocument();
            try
            {
                doc.Load(path);
            }
            catch (Exception ex)
            {
                UpdateLog.WriteLog("XmlManager.addXml failed " + path, ex.Message);
                lock (m_docs) m_docs.Remove(path);
                return false;
            }

            lock (m_docs)
            {
                m_docs[path] = doc;
                m_keys[path] = key;
            }
            return true;
        }

        private static XmlDocument GetDocument(String path)
        {
            lock (m_docs)
            {
                XmlDocument doc;
                if (m_docs.TryGetValue(path, out doc)) return doc;
            }
            return addXml(path, String.Empty) ? GetDocument(path) : null;
        }

        /// <summary>An attribute of the first node at xpath, or an empty string.</summary>
        public static String getAttribute(String xpath, String attribute, String path)
        {
            XmlDocument doc = GetDocument(path);
            XmlElement node = doc == null ? null : doc.SelectSingleNode(xpath) as XmlElement;
            return node == null ? String.Empty : node.GetAttribute(attribute);
        }

        /// <summary>Every element at xpath, in document order.</summary>
        public static List<XmlElement> getNodes(String xpath, String path)
        {
            List<XmlElement> nodes = new List<XmlElement>();
            XmlDocument doc = GetDocument(path);
            if (doc == null) return nodes;
            foreach (XmlNode node in doc.SelectNodes(xpath))
            {
                if (node is XmlElement) nodes.Add((XmlElement)node);
            }
            return nodes;
        }
    }
}
