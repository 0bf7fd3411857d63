// Stand-in for Hnc.Controls.StyleLevel of the outside UI framework, used by Hword: constants the callers name.
namespace Hnc.Controls
{
    public class StyleLevel
    {
        public const int UserStyle = 1;
    }
}
