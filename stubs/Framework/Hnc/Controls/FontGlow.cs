// Stand-in for Hnc.Controls.FontGlow of the outside UI framework, used by Hword: a plain type that returns neutral values.
namespace Hnc.Controls
{
    public static class FontGlow
    {
        public const int Inherit = 1;
    }
}
