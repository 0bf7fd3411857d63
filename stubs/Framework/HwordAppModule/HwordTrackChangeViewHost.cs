// Stand-in for HwordAppModule.HwordTrackChangeViewHost of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public class HwordTrackChangeViewHost : global::System.Windows.FrameworkElement
    {
        public void SetParentHandle(global::System.IntPtr hwnd) { }
        public void SetDocument(global::HwordAppModule.HwordDocProxy doc) { }
        public void Dispose() { }
        public global::System.IntPtr OnMouseWheel(int msg, global::System.IntPtr wParam, global::System.IntPtr lParam, ref bool handled) { return default(global::System.IntPtr); }
        public HwordTrackChangeViewHost() { }
        public HwordTrackChangeViewHost(global::Hnc.Controls.Widgets.Widget arg0) { }
        public void RegisterListener(global::Hnc.Controls.IHwndHostEventListener listener) { }
        public void SetZoomState(double zoom) { }
        public double GetZoomState() { return default(double); }
        public void OnHScroll(int command, int pos) { }
        public void OnVScroll(int command, int pos) { }
    }
}
