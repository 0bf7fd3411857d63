// Stand-in for HncParameterSetModule.EValueType of the outside UI framework, used by Hword: ids and values the callers name; the numbers are free (no caller compares them with a literal).
namespace HncParameterSetModule
{
    public enum EValueType
    {
        PARAMETER_VALUE_INTEGER,
        PARAMETER_VALUE_FLOAT,
    }
}
