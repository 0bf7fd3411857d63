/*
 * Translation progress states numbered implicitly in declaration order, from NONE at 0 to
 * TRANSLATE_ERROR at 6.
 */
namespace HwordDefine
{
    public enum TranslateProgressState : int
    {
        TRANSLATE_STATE_NONE,
        TRANSLATE_STATE_LANG_ERROR,
        TRANSLATE_STATE_REDAY,
        TRANSLATE_STATE_DOING,
        TRANSLATE_STATE_STOP,
        TRANSLATE_STATE_COMPLETE,
        TRANSLATE_STATE_TRANSLATE_ERROR
    };
}
