// Stand-in for HwordAppModule.HwordDocumentManagerProxy of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public class HwordDocumentManagerProxy
    {
        public static global::HwordAppModule.HwordDocProxy GetInst() { return default(global::HwordAppModule.HwordDocProxy); }
    }
}
