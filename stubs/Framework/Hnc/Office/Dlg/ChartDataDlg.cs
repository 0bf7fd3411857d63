// Stand-in for Hnc.Office.Dlg.ChartDataDlg of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;
using Hnc.Controls;

namespace Hnc.Office.Dlg
{
    // Stand-in for the framework's chart data dialog.
    public class ChartDataDlg : ParameterSetDlg
    {
        public enum ChangeValueType
        {
        }

        public ChartDataDlg(Engine engine) : base(engine, null)
        {
        }
    }
}
