// Stand-in for HwordAppModule.StyleIndex of the native engine wrapper, used by Hword: indexes of the built-in styles.
namespace HwordAppModule
{
    public enum StyleIndex
    {
        BODY = 0,
    }
}
