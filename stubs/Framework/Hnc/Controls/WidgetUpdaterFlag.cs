// Stand-in for Hnc.Controls.WidgetUpdaterFlag of the outside UI framework, used by Hword: constants the callers name.
namespace Hnc.Controls
{
    public class WidgetUpdaterFlag
    {
        public const int Always = 1;
    }
}
