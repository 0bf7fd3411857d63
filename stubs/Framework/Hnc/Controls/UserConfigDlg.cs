// Stand-in for Hnc.Controls.UserConfigDlg of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class UserConfigDlg : System.IDisposable
    {
        public void ShowDialog() { }
        public UserConfigDlg() { }
        public UserConfigDlg(global::Hnc.Controls.Engine engine, global::Hnc.Frame.FrameEngine frameEngine) { }
        public void Dispose() { }
    }
}
