// Stand-in for Hnc.Controls.Widgets.SpinCombo of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;
using Hnc.Controls.Views;

namespace Hnc.Controls.Widgets
{
    /// <summary>
    /// Keeps what callers set on a spin-combo. AddItem returns the new item's index, Count minus
    /// one. CurValue, the IRangeable Value and SetDontCareValue all go through Cur, but the public
    /// Value is a separate property.
    /// </summary>
    public class SpinCombo : Widget, IRangeable, ITextable
    {
        public SpinCombo(Engine engine) : base(engine)
        {
        }

        private readonly DataSource m_ItemsSource = new DataSource();

        public int ItemsCount
        {
            get { return m_ItemsSource.Count; }
        }

        public int AddItem(Data data)
        {
            m_ItemsSource.Add(data);
            return m_ItemsSource.Count - 1;
        }

        public void InsertItem(int index, Data data)
        {
            m_ItemsSource.Insert(index, data);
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

        public string Text { get; set; }

        // Handlers are kept as a Delegate so that the view loads where WPF does not.
        private Delegate m_TextChangedHandlers;

        public event System.Windows.Controls.TextChangedEventHandler TextChanged
        {
            add { m_TextChangedHandlers = Delegate.Combine(m_TextChangedHandlers, value); }
            remove { m_TextChangedHandlers = Delegate.Remove(m_TextChangedHandlers, value); }
        }

        public bool IsPopupUnitPoint { get; set; }

        public bool IsEditable { get; set; }
        public int SelectedIndex { get; set; }
        public double Value { get; set; }
        public event global::System.Windows.RoutedEventHandler LostFocused { add { m_LostFocusedHandlers = System.Delegate.Combine(m_LostFocusedHandlers, value); } remove { m_LostFocusedHandlers = System.Delegate.Remove(m_LostFocusedHandlers, value); } }
        private System.Delegate m_LostFocusedHandlers;
    }
}
