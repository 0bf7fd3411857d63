// Stand-in for Hnc.Controls.SubStyle of the outside UI framework, used by Hword: constants the callers name.
namespace Hnc.Controls
{
    public class SubStyle
    {
        public const int AltDirect = 1;
    }
}
