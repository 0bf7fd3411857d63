// Stand-in for Hnc.Controls.Widgets.AttributeGrid of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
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

        public System.Collections.Generic.IList<Hnc.Controls.Native.AttrItem> Items
        {
            get { return m_Items; }
        }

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
