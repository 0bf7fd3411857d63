// Stand-in for Hnc.Office.Dlg.HncToolsQRCodeDlg of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Dlg
{
    public class HncToolsQRCodeDlg
    {
        public void ShowDialog() { }
        public HncToolsQRCodeDlg() { }
        public HncToolsQRCodeDlg(global::Hnc.Controls.Engine controlEngine, global::Hnc.Frame.FrameEngine frameEngine, object qRCodeType, string appId) { }
        public void Dispose() { }
    }
}
