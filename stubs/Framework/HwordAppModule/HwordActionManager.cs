// Stand-in for HwordAppModule.HwordActionManager of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public class HwordActionManager
    {
        public static object GetInstance() { return default(object); }
    }
}
