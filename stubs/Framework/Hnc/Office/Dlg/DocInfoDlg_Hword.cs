// Stand-in for Hnc.Office.Dlg.DocInfoDlg_Hword of the outside UI framework, used by Hword: a dialog that the Hword command table names and no class of the program holds; a plain dialog found by DlgFactory.
// Its one view is a GetDocStatistics button, which raises GetDocStatistics.
using System;
using Hnc.Controls;

namespace Hnc.Office.Dlg
{
    public class DocInfoDlg_Hword : ParameterSetDlg
    {
        // Handlers are kept as a Delegate so that the dialog loads where WPF does not.
        private Delegate m_GetDocStatisticsHandlers;

        public DocInfoDlg_Hword(Engine engine) : base(engine, null)
        {
            AddEventButton("GetDocStatistics", () => m_GetDocStatisticsHandlers);
        }

        public event System.Windows.RoutedEventHandler GetDocStatistics
        {
            add { m_GetDocStatisticsHandlers = Delegate.Combine(m_GetDocStatisticsHandlers, value); }
            remove { m_GetDocStatisticsHandlers = Delegate.Remove(m_GetDocStatisticsHandlers, value); }
        }
    }
}
