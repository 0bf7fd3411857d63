// Stand-in for Hnc.Controls.Widgets.OwnerDrawWidget of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public class OwnerDrawWidget : global::Hnc.Controls.Widgets.Widget
    {
        public OwnerDrawWidget() { }
        public OwnerDrawWidget(global::Hnc.Controls.Engine engine) { }
        protected virtual void OnRender(global::System.Windows.Media.DrawingContext dc) { }
        protected virtual void Dispose(bool disposing) { }
        public void InvalidateVisual() { }
        public global::System.Windows.Rect Bounds { get; set; }
        public bool BorderVisibility { get; set; }
    }
}
