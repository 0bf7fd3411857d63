// Stand-in for HwordAppModule.StyleIndex of the native engine wrapper: indexes of the built-in styles.
namespace HwordAppModule
{
    public enum StyleIndex
    {
        BODY = 0,
    }
}
