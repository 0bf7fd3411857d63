// Stand-in for Hnc.Office.Controls.Widgets.Clipboard of the outside UI framework, used by Hword: the clipboard panel widget.
namespace Hnc.Office.Controls.Widgets
{
    public class Clipboard : global::Hnc.Controls.Widgets.Widget
    {
        public int SelectedIndex { get; set; }
    }
}
