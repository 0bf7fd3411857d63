// Stand-in for HwordAppModule.HwordVBAMacroMgrProxy of the native engine wrapper, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public class HwordVBAMacroMgrProxy
    {
        public bool GetVBAList(global::HwordAppModule.HwordFrameProxy frameProxy, global::System.Collections.Generic.List<string> names) { return default(bool); }
    }
}
