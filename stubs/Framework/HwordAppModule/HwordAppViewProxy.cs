// Stand-in for HwordAppModule.HwordAppViewProxy of the native engine wrapper, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public class HwordAppViewProxy
    {
        public void Dispose() { }
        public void SetAppViewSiteProxy(global::HwordAppModule.IHwordAppViewSiteProxy site) { }
    }
}
