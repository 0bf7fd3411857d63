// Stand-in for HncParameterSetModule.TextToTableSeparetor of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncParameterSetModule
{
    public class TextToTableSeparetor
    {
        public const int OTHER = 3;
        public const int COMMA = 2;
        public const int TAB = 1;
        public const int LINE_FEED = 0;
    }
}
