// Stand-in for HwordAppModule.eROOTTAG of the native engine wrapper, used by Hword: ids and values the callers name; the numbers are free (no caller compares them with a literal).
namespace HwordAppModule
{
    public enum eROOTTAG
    {
        TAG_OPTION,
        TAG_WIDTH,
        TAG_BOX_HEIGHT,
    }
}
