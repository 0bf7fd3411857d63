// Stand-in for Hnc.Controls.Widgets.DicCtrl of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public class DicCtrl : global::Hnc.Controls.Widgets.Widget
    {
        public static void InitDicListCombo(global::Hnc.Controls.Widgets.Combo combo) { }
        public event System.EventHandler<global::System.EventArgs> ExecuteContextMenu;
        public global::System.Windows.Documents.TextSelection Selection { get { return m_SelectionValue == null ? default(global::System.Windows.Documents.TextSelection) : (global::System.Windows.Documents.TextSelection)m_SelectionValue; } set { m_SelectionValue = value; } }
        private object m_SelectionValue;
        public global::Hnc.Controls.Widgets.DicManager DicManager { get; set; }
    }
}
