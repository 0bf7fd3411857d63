// Stand-in for Hnc.Controls.Widgets.RichEdit of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;
using Hnc.Controls.Views;

namespace Hnc.Controls.Widgets
{
    public class RichEdit : Widget, ITextEditable
    {
        public RichEdit(Engine engine) : base(engine)
        {
        }

        public string Text { get; set; }

        public bool IsEditable { get; set; }

        public int SelectionStart { get; set; }

        public int SelectionLength { get; set; }

        // Handlers are kept as a Delegate so that the view loads where WPF does not.
        private Delegate m_TextChangedHandlers;

        public event System.Windows.Controls.TextChangedEventHandler TextChanged
        {
            add { m_TextChangedHandlers = Delegate.Combine(m_TextChangedHandlers, value); }
            remove { m_TextChangedHandlers = Delegate.Remove(m_TextChangedHandlers, value); }
        }


        // Held as object so that the view loads where WPF does not.
        private object m_SelectionColor;
        private object m_FontFamily;

        public System.Windows.Media.Brush SelectionColor
        {
            get { return m_SelectionColor as System.Windows.Media.Brush; }
            set { m_SelectionColor = value; }
        }

        public System.Windows.Media.FontFamily FontFamily
        {
            get { return m_FontFamily as System.Windows.Media.FontFamily; }
            set { m_FontFamily = value; }
        }
        public int FontSize { get; set; }
        public global::HwordAppModule.HwordDocProxy Document { get; set; }
        public int MinWidth { get; set; }
        public bool BorderVisibility { get; set; }
        public void SetContextMenu(object arg0) { }
        public bool IsDocumentEnabled { get; set; }
    }
}
