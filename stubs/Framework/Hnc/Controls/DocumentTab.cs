// Stand-in for Hnc.Controls.DocumentTab of the outside UI framework, used by Hword: it keeps what is set on it and otherwise returns neutral values.
// It keeps the tab items added to it, and creates a plain WPF grid as its element when asked for one.
namespace Hnc.Controls
{
    /// <summary>
    /// Add appends the tab item and, when its second argument is true, sets SelectedIndex to the
    /// new item's index (the third item added gives 2). GetAt gives null for any index outside 0 to
    /// TabCount - 1. The scroll bar getters give null, and GetNativeImpl hands back the same Grid
    /// on every call.
    /// </summary>
    public class DocumentTab
    {
        private readonly global::System.Collections.Generic.List<global::Hnc.Controls.Views.DocumentTabItem> m_Items = new global::System.Collections.Generic.List<global::Hnc.Controls.Views.DocumentTabItem>();
        // Held as object so that the tab can be made where WPF does not load.
        private object m_NativeImpl;
        public bool EnablePageScroll { get; set; }
        public bool EnableTopBottomDocMenu { get; set; }
        public bool EnableTabArea { get; set; }
        public int SelectedIndex { get; set; }
        public void Add(global::Hnc.Controls.Views.DocumentTabItem item, bool arg1)
        {
            m_Items.Add(item);
            if (arg1)
                SelectedIndex = m_Items.Count - 1;
        }
        public bool IsEnabled { get; set; }
        public void Remove(global::Hnc.Controls.Views.DocumentTabItem tabItem) { m_Items.Remove(tabItem); }
        public void MergeRow() { }
        public void MergeColumn() { }
        public global::Hnc.Controls.ScrollBar GetHorizScrollBar(int arg0) { return default(global::Hnc.Controls.ScrollBar); }
        public global::Hnc.Controls.ScrollBar GetVertScrollBar(int arg0) { return default(global::Hnc.Controls.ScrollBar); }
        public void SetScrollBarToolTip(string pageInfo) { }
        public global::Hnc.Controls.Views.DocumentTabItem GetAt(int i) { return i >= 0 && i < m_Items.Count ? m_Items[i] : null; }
        public int TabCount { get { return m_Items.Count; } }
        public event System.EventHandler<global::System.Windows.Controls.Primitives.ScrollEventArgs> HorzScrollbar2Scrolling { add { m_HorzScrollbar2ScrollingHandlers = System.Delegate.Combine(m_HorzScrollbar2ScrollingHandlers, value); } remove { m_HorzScrollbar2ScrollingHandlers = System.Delegate.Remove(m_HorzScrollbar2ScrollingHandlers, value); } }
        private System.Delegate m_HorzScrollbar2ScrollingHandlers;
        public event System.EventHandler<global::System.Windows.Controls.Primitives.ScrollEventArgs> HorzScrollbar1Scrolling { add { m_HorzScrollbar1ScrollingHandlers = System.Delegate.Combine(m_HorzScrollbar1ScrollingHandlers, value); } remove { m_HorzScrollbar1ScrollingHandlers = System.Delegate.Remove(m_HorzScrollbar1ScrollingHandlers, value); } }
        private System.Delegate m_HorzScrollbar1ScrollingHandlers;
        public event System.EventHandler<global::System.Windows.Controls.Primitives.ScrollEventArgs> VertScrollbar2Scrolling { add { m_VertScrollbar2ScrollingHandlers = System.Delegate.Combine(m_VertScrollbar2ScrollingHandlers, value); } remove { m_VertScrollbar2ScrollingHandlers = System.Delegate.Remove(m_VertScrollbar2ScrollingHandlers, value); } }
        private System.Delegate m_VertScrollbar2ScrollingHandlers;
        public event System.EventHandler<global::System.Windows.Controls.Primitives.ScrollEventArgs> VertScrollbar1Scrolling { add { m_VertScrollbar1ScrollingHandlers = System.Delegate.Combine(m_VertScrollbar1ScrollingHandlers, value); } remove { m_VertScrollbar1ScrollingHandlers = System.Delegate.Remove(m_VertScrollbar1ScrollingHandlers, value); } }
        private System.Delegate m_VertScrollbar1ScrollingHandlers;
        public event global::System.EventHandler HorzScrollbar2NextButtonDown;
        public event global::System.EventHandler HorzScrollbar1NextButtonDown;
        public event System.EventHandler<global::System.Windows.Input.MouseButtonEventArgs> VertScrollbar2MouseLeftButtonDown { add { m_VertScrollbar2MouseLeftButtonDownHandlers = System.Delegate.Combine(m_VertScrollbar2MouseLeftButtonDownHandlers, value); } remove { m_VertScrollbar2MouseLeftButtonDownHandlers = System.Delegate.Remove(m_VertScrollbar2MouseLeftButtonDownHandlers, value); } }
        private System.Delegate m_VertScrollbar2MouseLeftButtonDownHandlers;
        public event System.EventHandler<global::System.Windows.Input.MouseButtonEventArgs> VertScrollbar1MouseLeftButtonDown { add { m_VertScrollbar1MouseLeftButtonDownHandlers = System.Delegate.Combine(m_VertScrollbar1MouseLeftButtonDownHandlers, value); } remove { m_VertScrollbar1MouseLeftButtonDownHandlers = System.Delegate.Remove(m_VertScrollbar1MouseLeftButtonDownHandlers, value); } }
        private System.Delegate m_VertScrollbar1MouseLeftButtonDownHandlers;
        public event System.EventHandler<global::Hnc.Controls.TabSelectionChangedEventArgs> SelectionChanged;
        public event System.EventHandler<global::System.Windows.RoutedEventArgs> Adding { add { m_AddingHandlers = System.Delegate.Combine(m_AddingHandlers, value); } remove { m_AddingHandlers = System.Delegate.Remove(m_AddingHandlers, value); } }
        private System.Delegate m_AddingHandlers;
        public DocumentTab() { }
        public DocumentTab(global::Hnc.Controls.Engine engine) { }
        public virtual void Update(int flag) { }
        protected virtual void Dispose(bool disposing) { }
        public void Dispose() { Dispose(true); }
        public global::Hnc.Controls.Engine Engine { get; set; }
        public void SplitColumn(double arg0) { }
        public void SplitRow(double arg0) { }
        public global::System.Windows.FrameworkElement GetNativeImpl()
        {
            if (m_NativeImpl == null)
                m_NativeImpl = new global::System.Windows.Controls.Grid();
            return (global::System.Windows.FrameworkElement)m_NativeImpl;
        }
        public bool VisibleVertScrollBar { get; set; }
        public bool VisibleHorizScrollBar { get; set; }
    }
}
