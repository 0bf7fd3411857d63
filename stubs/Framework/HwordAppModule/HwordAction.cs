// Stand-in for HwordAppModule.HwordAction of the native engine wrapper, used by Hword: the values the callers name; plain enum.
namespace HwordAppModule
{
    public enum HwordAction
    {
        TextShadow,
        TextReflection,
        TextGlow,
        TextVertAlignBottom,
    }
}
