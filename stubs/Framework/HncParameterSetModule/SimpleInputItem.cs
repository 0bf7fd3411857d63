// Stand-in for HncParameterSetModule.SimpleInputItem of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncParameterSetModule
{
    public class SimpleInputItem
    {
        public const int RADIO = 1;
        public const int TEXT = 2;
    }
}
