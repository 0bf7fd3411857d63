// Stand-in for Hnc.Controls.WidgetUpdaterFlag of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class WidgetUpdaterFlag
    {
        public const int Always = 1;
    }
}
