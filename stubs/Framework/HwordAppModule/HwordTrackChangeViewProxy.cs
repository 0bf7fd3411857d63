// Stand-in for HwordAppModule.HwordTrackChangeViewProxy of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public class HwordTrackChangeViewProxy
    {
        public void OnMouseWheel(global::System.IntPtr wParam, global::System.IntPtr lParam) { }
        public void SetZoomState(double zoom) { }
        public double GetZoomState() { return default(double); }
        public void OnScroll(int arg0, int command, int pos) { }
        public void SetDocument(global::HwordAppModule.HwordDocProxy doc) { }
        public void DestroyView() { }
        public global::System.IntPtr InitNativeView(global::System.IntPtr handle, global::HwordAppModule.IHwordAppViewSiteProxy viewSiteProxy) { return default(global::System.IntPtr); }
    }
}
