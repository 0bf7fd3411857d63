// Stand-in for Hnc.Office.Dlg.ChartDataDlg of the outside UI framework, used by Hword and Hwp.Dlg: the chart data dialog; a plain stand-in with only the members the callers use.
using System;
using Hnc.Controls;

namespace Hnc.Office.Dlg
{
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
