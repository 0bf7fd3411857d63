// Stand-in for HwordAppModule.CHwordRulerProxy of the native engine wrapper, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public class CHwordRulerProxy
    {
        public void Dispose() { }
        public global::System.IntPtr InitNativeRuler(global::HwordAppModule.HwordViewProxy arg0, int arg1, global::System.IntPtr handle, int arg3, int arg4) { return default(global::System.IntPtr); }
        public CHwordRulerProxy() { }
        public CHwordRulerProxy(global::HwordAppModule.HwordFrameProxy frame) { }
    }
}
