// Stand-in for Hnc.Controls.Colors of the outside UI framework, used by Hword: constants the callers name.
namespace Hnc.Controls
{
    public static class Colors
    {
        public const int Fill = 1;
    }
}
