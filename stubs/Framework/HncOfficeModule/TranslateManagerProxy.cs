// Stand-in for HncOfficeModule.TranslateManagerProxy of the outside UI framework, used by Hword: a holder of its nested enum, with the values the callers name.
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
