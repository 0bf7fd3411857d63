// Stand-in for HwordAppModule.DocPropertiesSetHandlerProxy of the native engine wrapper, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public class DocPropertiesSetHandlerProxy
    {
        public void OnUpdate(int arg0) { }
        public bool IsDocumentProtectionState() { return default(bool); }
        public global::HncParameterSetModule.HncParameterSet GetDocPropertiesSet() { return default(global::HncParameterSetModule.HncParameterSet); }
    }
}
