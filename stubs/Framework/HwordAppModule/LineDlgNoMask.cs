// Stand-in for HwordAppModule.LineDlgNoMask of the native engine wrapper, used by Hword: the values the callers name; plain enum.
namespace HwordAppModule
{
    public enum LineDlgNoMask
    {
        IS_LINE,
    }
}
