// Stand-in for HwordAppModule.MouseHandlerType of the native engine wrapper, used by Hword: an enum of the values the callers name.
namespace HwordAppModule
{
    public enum MouseHandlerType
    {
        NORMAL,
        DefaultHandler,
        MHT_SNGL_SELECT_MODE,
    }
}
