// Stand-in for Hnc.Controls.Views.DocumentTabItem of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Views
{
    /// <summary>
    /// Views set per position are kept in a dictionary, so GetView returns the last view set there,
    /// or null once it is removed or was never set; the events are never raised, and
    /// GetRowSplitValue always returns zero.
    /// </summary>
    public class DocumentTabItem
    {
        private readonly System.Collections.Generic.Dictionary<global::Hnc.Controls.Views.DocumentTabItem.ViewPos, object> m_Views = new System.Collections.Generic.Dictionary<global::Hnc.Controls.Views.DocumentTabItem.ViewPos, object>();
        public object GetView(global::Hnc.Controls.Views.DocumentTabItem.ViewPos viewPos) { object view; return m_Views.TryGetValue(viewPos, out view) ? view : null; }
        public event System.EventHandler<bool> SplitStateChanged;
        public event System.EventHandler<global::System.Windows.RoutedEventArgs> Closing { add { m_ClosingHandlers = System.Delegate.Combine(m_ClosingHandlers, value); } remove { m_ClosingHandlers = System.Delegate.Remove(m_ClosingHandlers, value); } }
        private System.Delegate m_ClosingHandlers;
        public string Caption { get; set; }
        public DocumentTabItem() { }
        public DocumentTabItem(global::Hnc.Controls.Engine engine) { }
        public virtual void RemoveView(global::Hnc.Controls.Views.DocumentTabItem.ViewPos viewPos) { m_Views.Remove(viewPos); }
        public virtual void SetView(global::Hnc.Controls.Views.DocumentTabItem.ViewPos viewPos, global::System.Windows.FrameworkElement view) { m_Views[viewPos] = view; }
        protected virtual void Dispose(bool disposing) { }
        public void Dispose() { Dispose(true); }
        public enum ViewPos
        {
            LEFT_TOP,
            RIGHT_TOP,
            LEFT_BOTTOM,
            RIGHT_BOTTOM,
        Main,
        TabPage,
        }
        public double GetRowSplitValue() { return default(double); }
        public void EnableNativeViews(bool enable) { }
        public bool IsRowSplitted { get; set; }
        public bool IsColumnSplitted { get; set; }
    }
}
