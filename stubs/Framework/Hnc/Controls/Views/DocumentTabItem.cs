// Stand-in for Hnc.Controls.Views.DocumentTabItem of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Views
{
    public class DocumentTabItem
    {
        public object GetView(global::Hnc.Controls.Views.DocumentTabItem.ViewPos viewPos) { return default(object); }
        public event System.EventHandler<bool> SplitStateChanged;
        public event System.EventHandler<global::System.Windows.RoutedEventArgs> Closing { add { m_ClosingHandlers = System.Delegate.Combine(m_ClosingHandlers, value); } remove { m_ClosingHandlers = System.Delegate.Remove(m_ClosingHandlers, value); } }
        private System.Delegate m_ClosingHandlers;
        public string Caption { get; set; }
        public DocumentTabItem() { }
        public DocumentTabItem(global::Hnc.Controls.Engine engine) { }
        public virtual void RemoveView(global::Hnc.Controls.Views.DocumentTabItem.ViewPos viewPos) { }
        public virtual void SetView(global::Hnc.Controls.Views.DocumentTabItem.ViewPos viewPos, global::System.Windows.FrameworkElement view) { }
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
