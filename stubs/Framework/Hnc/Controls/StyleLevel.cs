// Stand-in for Hnc.Controls.StyleLevel of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class StyleLevel
    {
        public const int UserStyle = 1;
    }
}
