// Stand-in for Hnc.Controls.Views.ContextMenu of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;

namespace Hnc.Controls.Views
{
    public class ContextMenu : View
    {
        public ContextMenu(Engine engine) : base(engine)
        {
        }

        public bool IsOpen { get; set; }

        // Handlers are kept as a Delegate so that the view loads where WPF does not.
        private Delegate m_ClosedHandlers;

        public event System.Windows.RoutedEventHandler Closed
        {
            add { m_ClosedHandlers = Delegate.Combine(m_ClosedHandlers, value); }
            remove { m_ClosedHandlers = Delegate.Remove(m_ClosedHandlers, value); }
        }
        public void HideCommandItem(string arg0, bool arg1) { }
        public void Add(object arg0, string arg1) { }
        public void HideMenuItem(string arg0, bool arg1) { }
        public int FindIndexById(string arg0) { return default(int); }
        public global::Hnc.Controls.Widgets.MenuItemBase GetAt(int arg0) { return default(global::Hnc.Controls.Widgets.MenuItemBase); }
        public int FindIndexByCommandName(string arg0) { return default(int); }
        public void CheckMenuItem(string arg0, bool arg1) { }
        public void EnableMenuItem(string arg0, bool arg1) { }
        public bool StaysOpen { get; set; }
        public global::System.Windows.Controls.Primitives.PlacementMode Placement { get { return m_PlacementValue == null ? default(global::System.Windows.Controls.Primitives.PlacementMode) : (global::System.Windows.Controls.Primitives.PlacementMode)m_PlacementValue; } set { m_PlacementValue = value; } }
        private object m_PlacementValue;
        public global::System.Windows.UIElement PlacementTarget { get { return m_PlacementTargetValue == null ? default(global::System.Windows.UIElement) : (global::System.Windows.UIElement)m_PlacementTargetValue; } set { m_PlacementTargetValue = value; } }
        private object m_PlacementTargetValue;
    }
}
