// Stand-in for Hnc.Controls.Widgets.Button of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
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
        public global::System.Windows.Media.Color FontColor { get { return m_FontColorValue == null ? default(global::System.Windows.Media.Color) : (global::System.Windows.Media.Color)m_FontColorValue; } set { m_FontColorValue = value; } }
        private object m_FontColorValue;
        public bool IsFlip { get; set; }
        public bool IsElipsis { get; set; }
        public void Add(global::Hnc.Controls.Widgets.Widget nameBtn, string arg1) { }
        public bool IsEventLock { get; set; }
        public bool IsContentEnabled { get; set; }
        public bool IsSupportMnemonic { get; set; }
        public void HideMnemonic() { }
        public global::Hnc.Controls.ButtonStyle ButtonStyle { get; set; }
    }
}
