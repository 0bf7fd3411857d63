// Stand-in for Hnc.Controls.Views.MenuBar of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Views
{
    public class MenuBar : global::Hnc.Controls.Widgets.Widget
    {
        public bool CloseDocVisibility { get; set; }
        public bool FoldVisibility { get; set; }
        public bool SearchVisibility { get; set; }
        public object GetDefaultToolBoxId() { return default(object); }
    }
}
