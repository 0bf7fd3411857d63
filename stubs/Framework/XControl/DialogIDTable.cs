// Stand-in for XControl.DialogIDTable of the outside UI framework, used by Hwp.Dlg: the control ids of one dialog (and its pages as child tables); filled by the host with the dialog's ids.
using System;
using System.Collections.Generic;

namespace XControl
{
    public class DialogIDTable
    {
        private readonly List<DialogID> m_IDs = new List<DialogID>();
        private readonly List<DialogIDTable> m_Children = new List<DialogIDTable>();

        public void Add(DialogID id)
        {
            m_IDs.Add(id);
        }

        public int GetCount()
        {
            return m_IDs.Count;
        }

        public DialogID GetID(int index)
        {
            return m_IDs[index];
        }

        /// <summary>The numeric id registered for the string id; 0 when there is none.</summary>
        public uint GetNumericID(string id)
        {
            foreach (DialogID one in m_IDs)
                if (one.GetStringID() == id)
                    return one.NumericID;
            return 0;
        }

        /// <summary>The child table at index, or null past the last one.</summary>
        public DialogIDTable GetChildTableByIndex(int index)
        {
            return index >= 0 && index < m_Children.Count ? m_Children[index] : null;
        }
    }
}
