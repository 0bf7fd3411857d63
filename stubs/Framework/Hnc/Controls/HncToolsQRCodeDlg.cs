// Stand-in for Hnc.Controls.HncToolsQRCodeDlg of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class HncToolsQRCodeDlg
    {
        public void ShowDialog() { }
        public HncToolsQRCodeDlg() { }
        public HncToolsQRCodeDlg(global::Hnc.Controls.Engine controlEngine, global::Hnc.Frame.FrameEngine frameEngine, object qRCodeType, string appId) { }
    }
}
