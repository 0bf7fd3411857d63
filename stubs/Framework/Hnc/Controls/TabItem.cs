// Stand-in for Hnc.Controls.TabItem of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class TabItem : global::Hnc.Controls.Widgets.DataGrid
    {
        public global::Hnc.Controls.AttrType.Visibility Visibility { get; set; }
    }
}
