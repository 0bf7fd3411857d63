// Stand-in for Hnc.Office.Dlg.MoreViewDlg of the outside UI framework, used by Hword and Hwp.Dlg: the "more" (usage data details) dialog; it adds nothing to
// its base ParameterSetDlg.
using System;
using Hnc.Controls;

namespace Hnc.Office.Dlg
{
    public class MoreViewDlg : ParameterSetDlg
    {
        public MoreViewDlg(Engine engine) : base(engine, null)
        {
        }
    }
}
