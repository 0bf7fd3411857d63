// Stand-in for HwordAppModule.HwordViewProxy of the native engine wrapper, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public class HwordViewProxy
    {
        public void OnCoreEventAtRullerManager(int arg0) { }
        public object GetWindowHandle() { return default(object); }
        public void OnSkinChange() { }
        public void InitViewLayout() { }
        public void SetDrawFindArea(bool isHighlight) { }
        public void OnMouseWheel(global::System.IntPtr wParam, global::System.IntPtr lParam) { }
        public void DestroyView() { }
        public void OnScroll(int bar, int commandType, int pos) { }
        public global::System.IntPtr InitNativeView(int arg0, global::System.IntPtr arg1, int arg2, int arg3, global::System.Windows.Interop.HwndHost arg4) { return default(global::System.IntPtr); }
        public HwordViewProxy() { }
        public HwordViewProxy(global::HwordAppModule.HwordFrameProxy frameProxy, global::HwordAppModule.HwordDocProxy doc) { }
        public void SetDrawContent(bool arg0) { }
    }
}
