// Stand-in for Hnc.Controls.FontGlow of the outside UI framework, used by Hword: constants the callers name.
namespace Hnc.Controls
{
    public static class FontGlow
    {
        public const int Inherit = 1;
    }
}
