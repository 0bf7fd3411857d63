// Stand-in for Hnc.Controls.Widgets.Spin of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;
using Hnc.Controls.Views;

namespace Hnc.Controls.Widgets
{
    public class Spin : Widget, IRangeable, INumberEditable
    {
        public Spin(Engine engine) : base(engine)
        {
        }

        public double Min { get; set; }

        public double Max { get; set; }

        public double Cur { get; set; }

        public bool IsDontCare { get; set; }

        public UnitType Unit { get; set; }

        public double BaseUnit { get; set; }

        public int Precision { get; set; }

        public bool HasUnitCh { get; set; }

        public double Ratio { get; set; }

        public double CurValue
        {
            get { return Cur; }
        }

        double IRangeable.Value
        {
            get { return Cur; }
            set { Cur = value; }
        }

        public void SetDontCareValue(double value)
        {
            IsDontCare = true;
            Cur = value;
        }

        public bool EditVisibility { get; set; } = true;

        public void SelectAll()
        {
        }

        // Handlers are kept as a Delegate so that the view loads where WPF does not.
        private Delegate m_TextChangedHandlers;

        public event System.Windows.Controls.TextChangedEventHandler TextChanged
        {
            add { m_TextChangedHandlers = Delegate.Combine(m_TextChangedHandlers, value); }
            remove { m_TextChangedHandlers = Delegate.Remove(m_TextChangedHandlers, value); }
        }

        // Handlers are kept as a Delegate so that the view loads where WPF does not.
        private Delegate m_ButtonDownClickedHandlers;

        public event System.Windows.RoutedEventHandler ButtonDownClicked
        {
            add { m_ButtonDownClickedHandlers = Delegate.Combine(m_ButtonDownClickedHandlers, value); }
            remove { m_ButtonDownClickedHandlers = Delegate.Remove(m_ButtonDownClickedHandlers, value); }
        }

        // Handlers are kept as a Delegate so that the view loads where WPF does not.
        private Delegate m_ButtonUpClickedHandlers;

        public event System.Windows.RoutedEventHandler ButtonUpClicked
        {
            add { m_ButtonUpClickedHandlers = Delegate.Combine(m_ButtonUpClickedHandlers, value); }
            remove { m_ButtonUpClickedHandlers = Delegate.Remove(m_ButtonUpClickedHandlers, value); }
        }

        public void Select(int start, int length)
        {
        }
        /// <summary>The current value, the same as Cur.</summary>
        public double Value
        {
            get { return Cur; }
            set { Cur = value; }
        }
        public object Increase { get; set; }
        public event global::System.Windows.RoutedEventHandler GotFocused { add { m_GotFocusedHandlers = System.Delegate.Combine(m_GotFocusedHandlers, value); } remove { m_GotFocusedHandlers = System.Delegate.Remove(m_GotFocusedHandlers, value); } }
        private System.Delegate m_GotFocusedHandlers;
        public string StateText { get; set; }
        public bool VisibleStateText { get; set; }
        public bool HasUnitLine { get; set; }
        public event global::System.EventHandler BindCommanding;
        public global::Hnc.Controls.AttrType.VertAlign VertAlign { get; set; }
        public double OldValue { get; set; }
        public bool ButtonVisibility { get; set; }
    }
}
