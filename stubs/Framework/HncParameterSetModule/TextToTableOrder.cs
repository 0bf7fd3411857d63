// Stand-in for HncParameterSetModule.TextToTableOrder of the outside UI framework, used by Hword: constants the callers name.
namespace HncParameterSetModule
{
    public class TextToTableOrder
    {
        public const int TEXT_TAB = 1;
    }
}
