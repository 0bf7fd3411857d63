// Stand-in for Hnc.Controls.ScrollBar of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class ScrollBar : global::Hnc.Controls.Widgets.Widget
    {
        public double Value { get; set; }
        public int ViewportSize { get; set; }
        public double Maximum { get; set; }
        public double Minimum { get; set; }
        public event System.EventHandler<global::System.Windows.Controls.Primitives.ScrollEventArgs> Scroll { add { m_ScrollHandlers = System.Delegate.Combine(m_ScrollHandlers, value); } remove { m_ScrollHandlers = System.Delegate.Remove(m_ScrollHandlers, value); } }
        private System.Delegate m_ScrollHandlers;
    }
}
