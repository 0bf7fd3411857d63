// Stand-in for HncParameterSetModule.HncRubyTextItem of the outside UI framework, used by Hword: item ids of the ruby-text parameter set (free values).
namespace HncParameterSetModule
{
    public enum HncRubyTextItem
    {
        RT_TEXT_INFO,
        RT_BASE_TEXT,
        RT_RUBY_TEXT,
        RT_TEXT_COUNT,
        RT_FIT,
        RT_SPACING,
        RT_FONT_NAME,
        RT_FONT_SIZE,
    }
}
