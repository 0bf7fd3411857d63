// Stand-in for Hnc.Controls.ScrollBar of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class ScrollBar : global::Hnc.Controls.Widgets.Widget
    {
        public double Value { get; set; }
        public new global::System.Windows.Visibility Visibility { get { return m_VisibilityValue == null ? default(global::System.Windows.Visibility) : (global::System.Windows.Visibility)m_VisibilityValue; } set { m_VisibilityValue = value; } }
        private object m_VisibilityValue;
        public int ViewportSize { get; set; }
        public double Maximum { get; set; }
        public double Minimum { get; set; }
        public event System.EventHandler<global::System.Windows.Controls.Primitives.ScrollEventArgs> Scroll { add { m_ScrollHandlers = System.Delegate.Combine(m_ScrollHandlers, value); } remove { m_ScrollHandlers = System.Delegate.Remove(m_ScrollHandlers, value); } }
        private System.Delegate m_ScrollHandlers;
        public bool IsVisible { get; set; }
    }
}
