// Stand-in for HwordAppModule.ChartTranslucent of the native engine wrapper, used by Hword: the values the callers name; plain enum.
namespace HwordAppModule
{
    public enum ChartTranslucent
    {
        cTranslucentSerBkgColor,
    }
}
