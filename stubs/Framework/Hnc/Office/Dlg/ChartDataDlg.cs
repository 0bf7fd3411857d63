// Stand-in for Hnc.Office.Dlg.ChartDataDlg of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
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
