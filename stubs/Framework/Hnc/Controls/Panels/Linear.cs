// Stand-in for Hnc.Controls.Panels.Linear of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Panels
{
    public class Linear : global::Hnc.Controls.Widgets.Widget
    {
        public global::Hnc.Controls.AttrType.Visibility Visibility { get; set; }
    }
}
