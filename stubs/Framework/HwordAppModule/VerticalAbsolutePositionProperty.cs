// Stand-in for HwordAppModule.VerticalAbsolutePositionProperty of the native engine wrapper, used by Hword: ids and values the callers name; the numbers are free (no caller compares them with a literal).
namespace HwordAppModule
{
    public enum VerticalAbsolutePositionProperty
    {
        VERTICAL_HORIZON_RECORD,
        VERTICAL_ANCHOR_VALID_VALUE,
        VERTICAL_POSITION,
        VERTICAL_ABSOLUTE_POSITION_TO,
    }
}
