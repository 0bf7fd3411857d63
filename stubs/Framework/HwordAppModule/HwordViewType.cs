// Stand-in for HwordAppModule.HwordViewType of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public enum HwordViewType
    {
        HV_PREVIEW,
        VIEW_OLE,
        HV_APPVIEW,
        HV_SMALLVIEW,
    }
}
