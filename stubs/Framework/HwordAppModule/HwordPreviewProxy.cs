// Stand-in for HwordAppModule.HwordPreviewProxy of the native engine wrapper, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public class HwordPreviewProxy : global::HwordAppModule.HwordViewProxy
    {
        public void Dispose() { }
        public void Destroy() { }
        public void SetFocus() { }
        public HwordPreviewProxy() { }
        public HwordPreviewProxy(global::HwordAppModule.HwordFrameProxy frameProxy, global::HwordAppModule.HwordDocProxy doc) { }
    }
}
