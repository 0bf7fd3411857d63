// Stand-in for Hnc.Office.Dlg.NetfficeLoginWebViewDlg of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Dlg
{
    public class NetfficeLoginWebViewDlg : global::Hnc.Controls.Views.Dialog
    {
        public NetfficeLoginWebViewDlg(global::Hnc.Controls.Engine engine) : base(engine) { }
        public static bool IsUsable() { return default(bool); }
        public NetfficeLoginWebViewDlg() { }
    }
}
