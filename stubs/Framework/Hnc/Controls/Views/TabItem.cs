// Stand-in for Hnc.Controls.Views.TabItem of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Views
{
    public class TabItem : global::Hnc.Controls.Widgets.Widget
    {
        public string Id { get; set; }
        public global::Hnc.Controls.AttrType.Visibility Visibility { get; set; }
    }
}
