// Stand-in for Hnc.Controls.Colors of the outside UI framework, used by Hword: a plain type that returns neutral values.
namespace Hnc.Controls
{
    public static class Colors
    {
        public const int Fill = 1;
    }
}
