// Stand-in for Hnc.Controls.Widgets.TreeViewItem of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;
using System.Collections.Generic;
using Hnc.Controls.Views;

namespace Hnc.Controls.Widgets
{
    public class TreeViewItem : Widget
    {
        private readonly List<TreeViewItem> m_Items = new List<TreeViewItem>();
        private TreeViewItem m_Parent;

        public TreeViewItem(Engine engine) : base(engine)
        {
        }

        public object Tag { get; set; }

        public bool IsExpanded { get; set; }

        public bool IsSelected { get; set; }

        public TreeViewItemStyle Style { get; set; }

        public Image SelectedImage { get; set; }

        public void AddItem(TreeViewItem item)
        {
            item.m_Parent = this;
            m_Items.Add(item);
        }

        public TreeViewItem GetParent()
        {
            return m_Parent;
        }
        public void AddItem(global::Hnc.Controls.Widgets.TreeViewItem node, bool arg1, bool arg2, bool arg3) { }
    }
}
