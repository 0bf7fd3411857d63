// Stand-in for HwordAppModule.HwordSiteProperty of the native engine wrapper, used by Hword: constants the callers name.
namespace HwordAppModule
{
    public class HwordSiteProperty
    {
        public const uint HwordSitePropertyTextMarkerColor = 1u;
    }
}
