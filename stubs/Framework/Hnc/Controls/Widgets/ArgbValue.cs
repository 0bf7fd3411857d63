// Stand-in for Hnc.Controls.Widgets.ArgbValue of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public class ArgbValue
    {
        public int B { get; set; }
        public int G { get; set; }
        public int R { get; set; }
    }
}
