// Stand-in for Hnc.Controls.Widgets.TreeView of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;
using Hnc.Controls.Views;

namespace Hnc.Controls.Widgets
{
    /// <summary>
    /// Keeps added items in a private list that RemoveAllItem clears, also resetting SelectedItem.
    /// GetImpl yields null unless the native implementation is a TreeViewImpl.
    /// </summary>
    public class TreeView : Widget
    {
        public TreeView(Engine engine) : base(engine)
        {
        }

        public Hnc.Controls.Native.TreeViewImpl GetImpl()
        {
            return GetNativeImpl() as Hnc.Controls.Native.TreeViewImpl;
        }

        public TreeAgent TreeAgent { get; set; }

        public void ScrollToSelectedItem()
        {
        }

        private readonly System.Collections.Generic.List<TreeViewItem> m_Items = new System.Collections.Generic.List<TreeViewItem>();

        public TreeViewItem SelectedItem { get; set; }

        public void AddItem(TreeViewItem item)
        {
            m_Items.Add(item);
        }

        public void RemoveAllItem()
        {
            m_Items.Clear();
            SelectedItem = null;
        }
        public global::Hnc.Controls.Widgets.TreeViewItem GetNextItem(global::Hnc.Controls.Widgets.TreeViewItem rootNode) { return default(global::Hnc.Controls.Widgets.TreeViewItem); }
        public global::Hnc.Controls.Widgets.TreeViewItem GetRootItem() { return default(global::Hnc.Controls.Widgets.TreeViewItem); }
        public void ExpandAll(bool arg0) { }
    }
}
