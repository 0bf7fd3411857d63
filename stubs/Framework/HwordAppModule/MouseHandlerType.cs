// Stand-in for HwordAppModule.MouseHandlerType of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public enum MouseHandlerType
    {
        NORMAL,
        DefaultHandler,
        MHT_SNGL_SELECT_MODE,
    }
}
