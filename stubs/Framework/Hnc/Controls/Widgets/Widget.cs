// Stand-in for Hnc.Controls.Widgets.Widget of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public class Widget : global::Hnc.Controls.Views.View
    {
        public global::Hnc.Controls.Widgets.Widget Parent { get; set; }
        public bool IsEnabled { get; set; }
        public global::Hnc.Controls.Command CommandRef { get; set; }
        public int Height { get; set; }
        public int Width { get; set; }
        public Widget() { }
        public Widget(global::Hnc.Controls.Engine controlEngine) { }
        public virtual void Update(int flag) { }
        public virtual global::Hnc.Controls.Views.IView Find(string id, bool descendant) { return default(global::Hnc.Controls.Views.IView); }
        public global::Hnc.Controls.Views.IView Find(string id) { return default(global::Hnc.Controls.Views.IView); }
        public virtual global::System.Windows.FrameworkElement GetNativeImpl() { return default(global::System.Windows.FrameworkElement); }
        protected virtual void Dispose(bool disposing) { }
        public global::System.Windows.Thickness Margin { get; set; }
        public global::Hnc.Controls.AttrType.Visibility Visibility { get; set; }
    }
}
