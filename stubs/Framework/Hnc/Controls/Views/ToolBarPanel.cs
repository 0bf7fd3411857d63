// Stand-in for Hnc.Controls.Views.ToolBarPanel of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Views
{
    public class ToolBarPanel : global::Hnc.Controls.Widgets.Widget
    {
        public void LoadCurrent() { }
        public bool IsAutoLoad { get; set; }
    }
}
