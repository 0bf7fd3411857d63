// Stand-in for Hnc.Controls.Widgets.Button of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;
using Hnc.Controls.Views;

namespace Hnc.Controls.Widgets
{
    public class Button : MenuItemBase, ICheckable
    {
        public Button(Engine engine) : base(engine)
        {
        }

        public bool? IsChecked { get; set; }

        // Handlers are kept as a Delegate so that the view loads where WPF does not.
        private Delegate m_SubmenuOpenedHandlers;

        public event System.Windows.RoutedEventHandler SubmenuOpened
        {
            add { m_SubmenuOpenedHandlers = Delegate.Combine(m_SubmenuOpenedHandlers, value); }
            remove { m_SubmenuOpenedHandlers = Delegate.Remove(m_SubmenuOpenedHandlers, value); }
        }

        public Hnc.Controls.Native.ButtonImpl GetImpl()
        {
            return GetNativeImpl() as Hnc.Controls.Native.ButtonImpl;
        }
        public event global::System.EventHandler SubmenuOpend;
        public void Add(global::System.Windows.Interop.HwndHost arg0) { }
        public void OccurCommanding() { }
        public event global::System.EventHandler BindCommanding;
        public int SelectedIndex { get; set; }
        public int FontSize { get; set; }
        public bool BorderVisibility { get; set; }
    }
}
