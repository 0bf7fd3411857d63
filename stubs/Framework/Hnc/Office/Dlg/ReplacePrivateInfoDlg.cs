// Stand-in for Hnc.Office.Dlg.ReplacePrivateInfoDlg of the outside UI framework, used by Hword: a dialog that the Hword command table names and no class of the program holds; a plain dialog found by DlgFactory.
// Its views are the ExecuteCheck, ExecuteFind, ExecuteReplace and ExecuteReplaceAll buttons, each raising the event of its name.
using System;
using Hnc.Controls;

namespace Hnc.Office.Dlg
{
    public class ReplacePrivateInfoDlg : ParameterSetDlg
    {
        // Handlers are kept as Delegates so that the dialog loads where WPF does not.
        private Delegate m_ExecuteCheckHandlers, m_ExecuteFindHandlers, m_ExecuteReplaceHandlers, m_ExecuteReplaceAllHandlers;

        public ReplacePrivateInfoDlg(Engine engine) : base(engine, null)
        {
            AddEventButton("ExecuteCheck", () => m_ExecuteCheckHandlers);
            AddEventButton("ExecuteFind", () => m_ExecuteFindHandlers);
            AddEventButton("ExecuteReplace", () => m_ExecuteReplaceHandlers);
            AddEventButton("ExecuteReplaceAll", () => m_ExecuteReplaceAllHandlers);
        }

        public event System.Windows.RoutedEventHandler ExecuteCheck
        {
            add { m_ExecuteCheckHandlers = Delegate.Combine(m_ExecuteCheckHandlers, value); }
            remove { m_ExecuteCheckHandlers = Delegate.Remove(m_ExecuteCheckHandlers, value); }
        }

        public event System.Windows.RoutedEventHandler ExecuteFind
        {
            add { m_ExecuteFindHandlers = Delegate.Combine(m_ExecuteFindHandlers, value); }
            remove { m_ExecuteFindHandlers = Delegate.Remove(m_ExecuteFindHandlers, value); }
        }

        public event System.Windows.RoutedEventHandler ExecuteReplace
        {
            add { m_ExecuteReplaceHandlers = Delegate.Combine(m_ExecuteReplaceHandlers, value); }
            remove { m_ExecuteReplaceHandlers = Delegate.Remove(m_ExecuteReplaceHandlers, value); }
        }

        public event System.Windows.RoutedEventHandler ExecuteReplaceAll
        {
            add { m_ExecuteReplaceAllHandlers = Delegate.Combine(m_ExecuteReplaceAllHandlers, value); }
            remove { m_ExecuteReplaceAllHandlers = Delegate.Remove(m_ExecuteReplaceAllHandlers, value); }
        }
    }
}
