// Stand-in for HwordAppModule.CharShapeHandlerProxy of the native engine wrapper, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public class CharShapeHandlerProxy
    {
        public void OnUpdate() { }
    }
}
