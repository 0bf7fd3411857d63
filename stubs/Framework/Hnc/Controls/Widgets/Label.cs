// Stand-in for Hnc.Controls.Widgets.Label of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public class Label : global::Hnc.Controls.Widgets.Widget
    {
        public global::Hnc.Controls.AttrType.Visibility Visibility { get; set; }
        public string Caption { get; set; }
    }
}
