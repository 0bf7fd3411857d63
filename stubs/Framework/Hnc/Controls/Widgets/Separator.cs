// Stand-in for Hnc.Controls.Widgets.Separator of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public class Separator
    {
        public string Caption { get; set; }
        public global::Hnc.Controls.AttrType.Visibility Visibility { get; set; }
    }
}
