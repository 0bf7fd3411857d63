// Stand-in for HwordAppModule.TextWrapType of the native engine wrapper, used by Hword: the values the callers name; plain enum.
namespace HwordAppModule
{
    public enum TextWrapType
    {
        None,
        HWPSHAPETEXTWRAP_TRANSFORM,
        HWPSHAPETEXTWRAP_WAVY,
    }
}
