// Stand-in for HwordAppModule.HwordSiteProperty of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public class HwordSiteProperty
    {
        public const uint HwordSitePropertyTextMarkerColor = 1u;
    }
}
