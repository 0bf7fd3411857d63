// Stand-in for HwordAppModule.HwordViewType of the native engine wrapper, used by Hword: an enum of the values the callers name.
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
