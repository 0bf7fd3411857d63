// Stand-in for HwordAppModule.HwordTrackChangeViewProxy of the native engine wrapper, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public class HwordTrackChangeViewProxy
    {
        public void OnMouseWheel(global::System.IntPtr wParam, global::System.IntPtr lParam) { }
        private double m_ZoomState;
        public void SetZoomState(double zoom) { m_ZoomState = zoom; }
        public double GetZoomState() { return m_ZoomState; }
        public void OnScroll(int arg0, int command, int pos) { }
        public void SetDocument(global::HwordAppModule.HwordDocProxy doc) { }
        public void DestroyView() { }
        public global::System.IntPtr InitNativeView(global::System.IntPtr handle, global::HwordAppModule.IHwordAppViewSiteProxy viewSiteProxy) { return default(global::System.IntPtr); }
    }
}
