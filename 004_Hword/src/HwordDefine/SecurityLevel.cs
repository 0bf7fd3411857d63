/*
 * Macro play levels 0 through 3, each valued as its number.
 */
namespace HwordDefine
{
    public enum SecurityLevel : int
    {
        _MACRO_PLAY_LEVEL_0 = 0,
        _MACRO_PLAY_LEVEL_1 = 1,
        _MACRO_PLAY_LEVEL_2 = 2,
        _MACRO_PLAY_LEVEL_3 = 3
    };
}
