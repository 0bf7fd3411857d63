// Stand-in for Hnc.Controls.Manager.DlgManager of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Manager
{
    public class DlgManager
    {
        public object GetModeless(string arg0) { return default(object); }
        public void ClearModal() { }
        public global::Hnc.Office.Dlg.ParameterSetDlg RegisterModeless(global::Hnc.Office.Dlg.ParameterSetDlg dlg) { return default(global::Hnc.Office.Dlg.ParameterSetDlg); }
    }
}
