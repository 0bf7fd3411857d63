// Stand-in for Hnc.Controls.Views.StatusBarPanel of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Views
{
    public class StatusBarPanel : global::Hnc.Controls.Widgets.Widget
    {
        public global::Hnc.Controls.AttrType.Visibility Visibility { get; set; }
        public string CurrentStatusBarId { get; set; }
        public global::Hnc.Controls.Views.PopupBorder GetNativeImpl() { return default(global::Hnc.Controls.Views.PopupBorder); }
        public void LoadCurrent() { }
        public bool IsAutoLoad { get; set; }
        public void Update(int arg0) { }
    }
}
