// Stand-in for HwordAppModule.HwordViewProxy of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public class HwordViewProxy
    {
        public void OnCoreEventAtRullerManager(int arg0) { }
        public object GetWindowHandle() { return default(object); }
        public void OnSkinChange() { }
        public void InitViewLayout() { }
    }
}
