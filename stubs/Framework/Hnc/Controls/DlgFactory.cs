// Stand-in for Hnc.Controls.DlgFactory of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class DlgFactory
    {
        public global::Hnc.Office.Dlg.ParameterSetDlg Create(string dlgName) { return default(global::Hnc.Office.Dlg.ParameterSetDlg); }
        public DlgFactory() { }
        public DlgFactory(global::Hnc.Controls.Engine controlEngine) { }
    }
}
