// Stand-in for HwordAppModule.ShadowType of the native engine wrapper, used by Hword: the values the callers name; plain enum.
namespace HwordAppModule
{
    public enum ShadowType
    {
        None,
        HWPSHAPESHADOW_OUTERSHADOW,
        HWPSHAPESHADOW_INNERSHADOW,
        HWPSHAPESHADOW_PERSPECTIVESHADOW,
    }
}
