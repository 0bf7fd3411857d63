// Stand-in for HncParameterSetModule.TextToTableSeparetor of the outside UI framework, used by Hword: constants the callers name.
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
