// Stand-in for HwordAppModule.ParameterType of the native engine wrapper: the kinds of parameter items and sets (values are free: the callers only cast them).
namespace HwordAppModule
{
    public enum ParameterType
    {
        Enum,
        Integer,
        UnsignedInteger,
        Short,
        Logical,
        COLORS,
        Theme,
        Longiture,
        Int,
    }
}
