// Stand-in for Hnc.Controls.Widgets.OwnerDrawWidget of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public class OwnerDrawWidget
    {
        public OwnerDrawWidget() { }
        public OwnerDrawWidget(global::Hnc.Controls.Engine engine) { }
        protected virtual void OnRender(global::System.Windows.Media.DrawingContext dc) { }
        protected virtual void Dispose(bool disposing) { }
    }
}
