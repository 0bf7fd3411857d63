// Stand-in for Hnc.Office.Dlg.MoreViewDlg of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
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
