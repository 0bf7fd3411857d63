// Stand-in for Hnc.Controls.Widgets.Edit of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;
using Hnc.Controls.Views;

namespace Hnc.Controls.Widgets
{
    public class Edit : Widget, ITextEditable
    {
        public Edit(Engine engine) : base(engine)
        {
        }

        public string Text { get; set; }

        public int MaxLength { get; set; }

        public bool IsEditable { get; set; }

        public int SelectionStart { get; set; }

        public int SelectionLength { get; set; }

        public void SelectAll()
        {
        }

        public void Select(int start, int length)
        {
            SelectionStart = start;
            SelectionLength = length;
        }

        // Handlers are kept as a Delegate so that the view loads where WPF does not.
        private Delegate m_TextChangedHandlers;

        public event System.Windows.Controls.TextChangedEventHandler TextChanged
        {
            add { m_TextChangedHandlers = Delegate.Combine(m_TextChangedHandlers, value); }
            remove { m_TextChangedHandlers = Delegate.Remove(m_TextChangedHandlers, value); }
        }


        public string SelectedText { get; set; }

        // Handlers are kept as a Delegate so that the view loads where WPF does not.
        private Delegate m_InnerTextChangedHandlers;

        public event System.Windows.Controls.TextChangedEventHandler InnerTextChanged
        {
            add { m_InnerTextChangedHandlers = Delegate.Combine(m_InnerTextChangedHandlers, value); }
            remove { m_InnerTextChangedHandlers = Delegate.Remove(m_InnerTextChangedHandlers, value); }
        }
        public int CaretIndex { get; set; }
        public event global::System.EventHandler BindCommanding;
        public string HintText { get; set; }
        public void BindEdit(global::HncParameterSetModule.HncParameterSet set, int arg1, bool arg2) { }
        public event System.EventHandler<global::System.Windows.RoutedEventArgs> GotFocus { add { m_GotFocusHandlers = System.Delegate.Combine(m_GotFocusHandlers, value); } remove { m_GotFocusHandlers = System.Delegate.Remove(m_GotFocusHandlers, value); } }
        private System.Delegate m_GotFocusHandlers;
    }
}
