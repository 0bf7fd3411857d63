// Stand-in for Hnc.Office.Dlg.HncToolsConnectionDlg of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Dlg
{
    public class HncToolsConnectionDlg
    {
        public object QRCodeType { get; set; }
        public bool? ShowDialog() { return default(bool?); }
        public HncToolsConnectionDlg() { }
        public HncToolsConnectionDlg(global::Hnc.Controls.Engine controlEngine, global::Hnc.Frame.FrameEngine frameEngine, string appId) { }
        public void Dispose() { }
    }
}
