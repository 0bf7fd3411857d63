// Stand-in for HncParameterSetModule.HncTextItem of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncParameterSetModule
{
    public class HncTextItem
    {
        public const int TEXT = 1;
    }
}
