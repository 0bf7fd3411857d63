// Stand-in for Hnc.Controls.DocumentTab of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class DocumentTab
    {
        public bool EnablePageScroll { get; set; }
        public bool EnableTopBottomDocMenu { get; set; }
        public bool EnableTabArea { get; set; }
        public int SelectedIndex { get; set; }
        public void Add(global::Hnc.Controls.Views.DocumentTabItem item, bool arg1) { }
        public bool IsEnabled { get; set; }
        public void Remove(global::Hnc.Controls.Views.DocumentTabItem tabItem) { }
        public void MergeRow() { }
        public void MergeColumn() { }
        public object GetHorizScrollBar(int arg0) { return default(object); }
        public object GetVertScrollBar(int arg0) { return default(object); }
        public void SetScrollBarToolTip(string pageInfo) { }
        public global::Hnc.Controls.Views.DocumentTabItem GetAt(int i) { return default(global::Hnc.Controls.Views.DocumentTabItem); }
        public int TabCount { get; set; }
        public object HorzScrollbar2Scrolling { get; set; }
        public object HorzScrollbar1Scrolling { get; set; }
        public object VertScrollbar2Scrolling { get; set; }
        public object VertScrollbar1Scrolling { get; set; }
        public object HorzScrollbar2NextButtonDown { get; set; }
        public object HorzScrollbar1NextButtonDown { get; set; }
        public object VertScrollbar2MouseLeftButtonDown { get; set; }
        public object VertScrollbar1MouseLeftButtonDown { get; set; }
        public object SelectionChanged { get; set; }
        public object Adding { get; set; }
        public DocumentTab() { }
        public DocumentTab(global::Hnc.Controls.Engine engine) { }
        public virtual void Update(int flag) { }
        protected virtual void Dispose(bool disposing) { }
    }
}
