// Stand-in for HwordAppModule.TranslateData of the native engine wrapper, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public class TranslateData
    {
        public int itemId { get; set; }
        public string strTranslatedText { get; set; }
        public object storyType { get; set; }
    }
}
