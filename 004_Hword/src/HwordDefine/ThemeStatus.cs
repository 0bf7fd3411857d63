/*
 * Theme status kinds: all at 0, then font, color and effect at 1 to 3.
 */
namespace HwordDefine
{
    /// <summary>
    /// 테마 리스트
    /// </summary>
    public enum ThemeStatus : int
    {
        THEME_STATUS_TYPE_ALL = 0,	// 0
        THEME_STATUS_TYPE_FONT,		// 1
        THEME_STATUS_TYPE_COLOR,	// 2
        THEME_STATUS_TYPE_EFFECT,	// 3
    }
}
