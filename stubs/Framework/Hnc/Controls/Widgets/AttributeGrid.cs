// Stand-in for Hnc.Controls.Widgets.AttributeGrid of the outside UI framework, used by Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;
using Hnc.Controls.Views;

namespace Hnc.Controls.Widgets
{
    public class AttributeGrid : Widget
    {
        public AttributeGrid(Engine engine) : base(engine)
        {
        }

        private readonly System.Collections.Generic.List<Hnc.Controls.Native.AttrItem> m_Items = new System.Collections.Generic.List<Hnc.Controls.Native.AttrItem>();

        public void AddItem(Hnc.Controls.Native.AttrItem item)
        {
            m_Items.Add(item);
        }

        public void Clear()
        {
            m_Items.Clear();
        }
    }
}
