// Stand-in for Hnc.Controls.Widgets.Zone of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public class Zone
    {
        public global::Hnc.Controls.Views.IView Find(string detailTabId, bool arg1) { return default(global::Hnc.Controls.Views.IView); }
        public bool IsExpanded { get; set; }
    }
}
