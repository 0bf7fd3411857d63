// Stand-in for HwordOEMPropertyModule.HwordParameterSetUnit of the native engine wrapper, used by Hword: ids and values the callers name; the numbers are free (no caller compares them with a literal).
namespace HwordOEMPropertyModule
{
    public enum HwordParameterSetUnit
    {
        PARAM,
        COLOR,
    }
}
