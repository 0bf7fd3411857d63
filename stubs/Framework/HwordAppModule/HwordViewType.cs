// Stand-in for HwordAppModule.HwordViewType of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public class HwordViewType
    {
        public static global::HwordAppModule.HwordViewType HV_PREVIEW { get; set; }
        public static global::HwordAppModule.HwordViewType VIEW_OLE { get; set; }
        public static global::HwordAppModule.HwordViewType HV_APPVIEW { get; set; }
        public static global::HwordAppModule.HwordViewType HV_SMALLVIEW { get; set; }
    }
}
