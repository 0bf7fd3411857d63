// Stand-in for HwordAppModule.HwordOleViewProxy of the native engine wrapper, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public class HwordOleViewProxy : global::HwordAppModule.HwordViewProxy
    {
        public void Dispose() { }
        public void Destroy() { }
        public HwordOleViewProxy() { }
        public HwordOleViewProxy(global::HwordAppModule.HwordFrameProxy frameProxy, global::HwordAppModule.HwordDocProxy doc) { }
    }
}
