// Stand-in for XControl.XControlManager of the outside UI framework, used by Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;
using System.Collections.Generic;

namespace XControl
{
    // Manager of the XControl dialogs: keeps the agents added to it and finds the dialog id tables registered with it.
    public class XControlManager : IDisposable
    {
        private readonly List<IAgent> m_Agents = new List<IAgent>();

        private readonly Dictionary<string, DialogIDTable> m_Tables = new Dictionary<string, DialogIDTable>();

        public void AddAgent(IAgent agent)
        {
            m_Agents.Add(agent);
        }

        public IList<IAgent> GetAgents()
        {
            return m_Agents;
        }

        /// <summary>Registers the id table of the dialog with the id, as the native side does; GetDialogIdTable then finds it.</summary>
        public void AddDialogIdTable(string id, DialogIDTable table)
        {
            m_Tables[id] = table;
        }

        public DialogIDTable GetDialogIdTable(string id)
        {
            DialogIDTable table;
            return (id != null && m_Tables.TryGetValue(id, out table)) ? table : null;
        }

        public XControlDialogImpl CreateDialogImpl(string id, IDialogUI ui)
        {
            return new XControlDialogImpl(id, ui);
        }

        public void Dispose()
        {
            m_Agents.Clear();
        }
    }
}
