// Stand-in for Hnc.Controls.Native.VertScroll of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Native
{
    public class VertScroll
    {
        public static event System.EventHandler<global::System.Windows.Controls.Primitives.ScrollEventArgs> Scroll { add { m_ScrollHandlers = System.Delegate.Combine(m_ScrollHandlers, value); } remove { m_ScrollHandlers = System.Delegate.Remove(m_ScrollHandlers, value); } }
        private static System.Delegate m_ScrollHandlers;
    }
}
