// Stand-in for Hnc.Controls.Views.StatusBarPanel of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Views
{
    public class StatusBarPanel : global::Hnc.Controls.Widgets.Widget
    {
        public string CurrentStatusBarId { get; set; }
        public void LoadCurrent() { }
        public bool IsAutoLoad { get; set; }
    }
}
