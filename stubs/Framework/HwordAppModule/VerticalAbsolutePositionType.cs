// Stand-in for HwordAppModule.VerticalAbsolutePositionType of the native engine wrapper, used by Hword: ids and values the callers name; the numbers are free (no caller compares them with a literal).
namespace HwordAppModule
{
    public enum VerticalAbsolutePositionType
    {
        VAPT_ABSOLUTE,
        VAPT_RELATIVE,
    }
}
