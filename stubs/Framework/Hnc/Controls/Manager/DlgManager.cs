// Stand-in for Hnc.Controls.Manager.DlgManager of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;
using Hnc.Controls.Views;

namespace Hnc.Controls.Manager
{
    public class DlgManager
    {
        private readonly System.Collections.Generic.List<Dialog> m_Modeless = new System.Collections.Generic.List<Dialog>();

        public void RegisterModeless(Dialog dialog)
        {
            m_Modeless.Add(dialog);
        }

        public Hnc.Controls.Views.Dialog GetModelessFromHwnd(IntPtr hWnd)
        {
            return null;
        }

        public void BringToTopModeless()
        {
        }
        public object GetModeless(string arg0) { return default(object); }
        public void ClearModal() { }
        public global::Hnc.Office.Dlg.ParameterSetDlg RegisterModeless(global::Hnc.Office.Dlg.ParameterSetDlg dlg) { return default(global::Hnc.Office.Dlg.ParameterSetDlg); }
    }
}
