// Stand-in for Hnc.Office.Dlg.NetfficeLoginWebViewDlg of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Dlg
{
    public class NetfficeLoginWebViewDlg
    {
        public bool? ShowDialog() { return default(bool?); }
        public NetfficeLoginWebViewDlg() { }
        public NetfficeLoginWebViewDlg(global::Hnc.Controls.Engine engine) { }
        public static bool IsUsable() { return default(bool); }
        public void Dispose() { }
    }
}
