// Stand-in for Hnc.Controls.ScrollBar of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class ScrollBar : global::Hnc.Controls.Widgets.Combo
    {
        public object GetNativeImpl() { return default(object); }
        public event System.EventHandler<global::System.Windows.Controls.Primitives.ScrollEventArgs> Scroll;
    }
}
