// Stand-in for Hnc.Controls.Widgets.Progress of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;
using Hnc.Controls.Views;

namespace Hnc.Controls.Widgets
{
    public class Progress : Widget
    {
        public Progress(Engine engine) : base(engine)
        {
        }

        public double Min { get; set; }

        public double Max { get; set; }

        public double Cur { get; set; }
        public event global::System.Windows.RoutedEventHandler ValueChanged { add { m_ValueChangedHandlers = System.Delegate.Combine(m_ValueChangedHandlers, value); } remove { m_ValueChangedHandlers = System.Delegate.Remove(m_ValueChangedHandlers, value); } }
        private System.Delegate m_ValueChangedHandlers;
    }
}
