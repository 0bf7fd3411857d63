// Stand-in for Hnc.Controls.SubStyle of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class SubStyle
    {
        public const int AltDirect = 1;
    }
}
