// Stand-in for Hnc.Controls.Widgets.Spin of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public class Spin : global::Hnc.Controls.Widgets.Widget
    {
        public global::Hnc.Controls.Widgets.Spin Parent { get; set; }
        public bool IsEnabled { get; set; }
        public global::Hnc.Controls.AttrType.Visibility Visibility { get; set; }
    }
}
