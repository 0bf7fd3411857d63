// Stand-in for HwordAppModule.HwordDocumentManagerProxy of the native engine wrapper, used by Hword: its one document manager, through
// which the code creates and removes documents.
namespace HwordAppModule
{
    public class HwordDocumentManagerProxy
    {
        private static readonly global::HwordAppModule.HwordDocProxy inst = new global::HwordAppModule.HwordDocProxy();
        public static global::HwordAppModule.HwordDocProxy GetInst() { return inst; }
    }
}
