// Stand-in for Hnc.Controls.Widgets.OwnerDrawWidget of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;
using Hnc.Controls.Views;

namespace Hnc.Controls.Widgets
{
    public class OwnerDrawWidget : Widget
    {
        public OwnerDrawWidget(Engine engine) : base(engine)
        {
        }

        // Held as object so that the view loads where WPF does not.
        private object m_Source;

        public System.Windows.Media.ImageSource Source
        {
            get { return m_Source as System.Windows.Media.ImageSource; }
            set { m_Source = value; }
        }

        public bool IsChecked { get; set; }

        public bool BorderVisibility { get; set; }

        public bool IsStretch { get; set; }

        // Handlers are kept as a Delegate so that the view loads where WPF does not.
        private Delegate m_ClickedHandlers;

        public event System.Windows.RoutedEventHandler Clicked
        {
            add { m_ClickedHandlers = Delegate.Combine(m_ClickedHandlers, value); }
            remove { m_ClickedHandlers = Delegate.Remove(m_ClickedHandlers, value); }
        }

        protected virtual void OnRender(System.Windows.Media.DrawingContext dc)
        {
        }

        public System.Windows.Rect Bounds { get; set; }
        public OwnerDrawWidget() { }
    }
}
