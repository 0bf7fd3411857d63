// Stand-in for Hnc.Controls.Widgets.Widget of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;
using Hnc.Controls.Views;

namespace Hnc.Controls.Widgets
{
    public class Widget : View
    {
        public Widget(Engine engine) : base(engine)
        {
        }
        public global::Hnc.Controls.Widgets.Widget Parent { get; set; }
        public Widget() : base(null) { }

        public new virtual IView Find(string id, bool descendant)
        {
            return base.Find(id, descendant);
        }
        public global::Hnc.Controls.Views.IView Find(string id) { return Find(id, true); }
        public global::System.Windows.Thickness Margin { get { return m_MarginValue == null ? default(global::System.Windows.Thickness) : (global::System.Windows.Thickness)m_MarginValue; } set { m_MarginValue = value; } }
        private object m_MarginValue;
        public object BindTag { get; set; }
    }
}
