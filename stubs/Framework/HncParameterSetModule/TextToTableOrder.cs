// Stand-in for HncParameterSetModule.TextToTableOrder of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncParameterSetModule
{
    public class TextToTableOrder
    {
        public static int TEXT_TAB { get; set; }
    }
}
