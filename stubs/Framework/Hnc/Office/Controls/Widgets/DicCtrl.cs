// Stand-in for Hnc.Office.Controls.Widgets.DicCtrl of the outside UI framework, used by Hword: the dictionary result view of the workspace (found by id as a View); keeps what is set on it and returns neutral values.
using System.Windows.Input;

namespace Hnc.Office.Controls.Widgets
{
    public class DicCtrl : global::Hnc.Controls.Widgets.Widget
    {
        public DicCtrl(global::Hnc.Controls.Engine engine) : base(engine) { }
        public global::HncOfficeModule.DicManagerProxy DicManager { get; set; } = new global::HncOfficeModule.DicManagerProxy();
        /// <summary>The word under the last double click; empty when none.</summary>
        public string WordBreak { get; set; }
        public System.Windows.Documents.FlowDocument Document { get { return m_DocumentValue == null ? default(System.Windows.Documents.FlowDocument) : (System.Windows.Documents.FlowDocument)m_DocumentValue; } set { m_DocumentValue = value; } }
        private object m_DocumentValue;
        public System.Windows.Size RenderSize { get; set; }
        public event MouseButtonEventHandler DoubleClicked { add { m_DoubleClickedHandlers = System.Delegate.Combine(m_DoubleClickedHandlers, value); } remove { m_DoubleClickedHandlers = System.Delegate.Remove(m_DoubleClickedHandlers, value); } }
        private System.Delegate m_DoubleClickedHandlers;
        public void AddMouseButtonEvent(MouseButtonEventHandler handler) { }
        public void Copy() { }
        public void ScrollToHome() { }
        public static void InitDicListCombo(global::Hnc.Controls.Widgets.Combo combo) { }
        public event System.EventHandler<global::System.EventArgs> ExecuteContextMenu;
        public global::System.Windows.Documents.TextSelection Selection { get { return m_SelectionValue == null ? default(global::System.Windows.Documents.TextSelection) : (global::System.Windows.Documents.TextSelection)m_SelectionValue; } set { m_SelectionValue = value; } }
        private object m_SelectionValue;
    }
}
