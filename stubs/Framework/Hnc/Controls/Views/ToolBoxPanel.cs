// Stand-in for Hnc.Controls.Views.ToolBoxPanel of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Views
{
    public class ToolBoxPanel : global::Hnc.Controls.Widgets.Widget
    {
        public void LoadCurrent(object arg0) { }
        public bool IsAutoLoad { get; set; }
    }
}
