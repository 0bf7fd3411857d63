// Stand-in for HncOfficeModule.TranslateManagerProxy of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace HncOfficeModule
{
    public class TranslateManagerProxy
    {
        public enum TRANSLATE_STATE
        {
            TRANSLATE_STATE_READY = 1,
        }
    }
}
