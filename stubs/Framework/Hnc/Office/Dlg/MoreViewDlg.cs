// Stand-in for Hnc.Office.Dlg.MoreViewDlg of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;
using Hnc.Controls;

namespace Hnc.Office.Dlg
{
    // Stand-in for the framework's "more" (usage data details) dialog.
    public class MoreViewDlg : ParameterSetDlg
    {
        public MoreViewDlg(Engine engine) : base(engine, null)
        {
        }
    }
}
