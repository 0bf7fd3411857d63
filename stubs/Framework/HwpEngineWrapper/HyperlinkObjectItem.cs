// Stand-in for HwpEngineWrapper.HyperlinkObjectItem of the native engine wrapper, used by Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;

namespace HwpEngineWrapper
{
    // One object of a document's hyperlink target tree, as the engine lists it.
    public class HyperlinkObjectItem
    {
        public HyperlinkObjectItem(string name, int instanceId, int? level)
        {
            m_Name = name;
            m_InstanceID = instanceId;
            m_Level = level;
        }

        private readonly string m_Name;
        private readonly int m_InstanceID;
        private readonly int? m_Level;

        public string GetName()
        {
            return m_Name;
        }

        public int GetInstanceID()
        {
            return m_InstanceID;
        }

        public int? GetLevel()
        {
            return m_Level;
        }
    }
}
