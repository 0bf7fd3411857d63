// Stand-in for HncParameterSetModule.TextToTableOrder of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncParameterSetModule
{
    public class TextToTableOrder
    {
        public const int TEXT_TAB = 1;
    }
}
