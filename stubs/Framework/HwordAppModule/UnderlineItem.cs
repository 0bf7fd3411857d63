// Stand-in for HwordAppModule.UnderlineItem of the native engine wrapper, used by Hword: the values the callers name; plain enum.
namespace HwordAppModule
{
    public enum UnderlineItem
    {
        Propertie,
    }
}
