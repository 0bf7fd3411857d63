// Stand-in for Hnc.Controls.RowCol of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class RowCol : global::Hnc.Controls.Widgets.Widget
    {
        public int RowCount { get; set; }
        public int ColCount { get; set; }
    }
}
