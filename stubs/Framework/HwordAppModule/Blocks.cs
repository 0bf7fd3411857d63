// Stand-in for HwordAppModule.Blocks of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public class Blocks
    {
        public void Clear() { }
    }
}
