// Stand-in for HwordAppModule.HwordPreviewProxy of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public class HwordPreviewProxy : global::HwordAppModule.HwordViewProxy
    {
        public void Dispose() { }
        public void Destroy() { }
        public void OnMouseWheel(global::System.IntPtr wParam, global::System.IntPtr lParam) { }
        public void OnScroll(int bar, int commandType, int pos) { }
        public void SetFocus() { }
        public global::System.IntPtr InitNativeView(int arg0, global::System.IntPtr arg1, int arg2, int arg3, global::System.Windows.Interop.HwndHost arg4) { return default(global::System.IntPtr); }
        public HwordPreviewProxy() { }
        public HwordPreviewProxy(global::HwordAppModule.HwordFrameProxy frameProxy, global::HwordAppModule.HwordDocProxy doc) { }
    }
}
