/*
 * A tree widget whose items carry integer Ids from a per-view counter, so callers can address
 * nodes by Id. Lookups walk the native TreeViewImpl collections depth first. In parent mode the
 * search returns the matching item's parent, which the sibling navigation uses to pick the
 * collection to scan. Deletion works bottom up and disposes children. OnAgentCommand, subscribed
 * by XTreeViewLoader to the tree agent's Commanding event, copies the expanded part of the first
 * root's subtree to the clipboard as indented text.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Hnc.Controls;
using Hnc.Controls.Native;
using Hnc.Controls.Widgets;
using XControl;

namespace Hwp.XControl
{
    #region XTreeViewItem Class

    /// <summary>
    /// Ids are set by XTreeView.CreateTreeItem; an item built directly keeps Id 0.
    /// </summary>
    public class XTreeViewItem : TreeViewItemImpl
    {
        public int Id { get; set; }
    }

    #endregion

	/// <summary>
	/// XTreeView 입니다.
	/// </summary>
	public sealed class XTreeView : Hnc.Controls.Widgets.TreeView
    {
        #region field(s)

        /// <summary>
        /// 마지막에 생성한 아이템의 Id입니다.
        /// </summary>
        private int m_LastItemID;

        #endregion

        #region Public Properties

        /// <summary>
        /// TreeView에 바인딩시킬 XmlDataSource입니다.
        /// </summary>
        public DataSource DataSource { get; set; }

		public XControlDialogImpl XControlImpl { get; set; }

		#endregion

		#region Constructor

		/// <summary>
		/// 생성자입니다.
		/// </summary>
		/// <param name="engine">엔진입니다.</param>
		public XTreeView(Engine engine)
			: base(engine)
		{
			// The counter starts at 0 and is pre-incremented, so the first Id issued is 1.
			m_LastItemID = 0;
		}

        #endregion

        #region Public Method

        /// <summary>
        /// 새로운 아이템을 생성합니다.
        /// </summary>
        /// <returns>생성한 아이템입니다.</returns>
        public XTreeViewItem CreateTreeItem()
		{
			// The new item is only created here; the caller must place it in the tree before
			// FindItem can see it.
			return new XTreeViewItem() { Id = ++m_LastItemID };
		}

        /// <summary>
        /// Id로 아이템을 찾습니다.
        /// </summary>
        /// <param name="id">해당 아이템의 Id입니다.</param>
        /// <param name="parent"> 0이면 검색된 아이템을, parent 1이면 부모 아이템을 되돌려 줍니다.</param>
        /// <returns>해당 Id를 가진 아이템이 있으면 그 아이템을, 없으면 null을 돌려 줍니다.</returns>
        public XTreeViewItem FindItem(int id, bool parent = false)
        {
            XTreeViewItem item = null;
            // The search starts from the top-level items of the native tree.
            FindItem(((TreeViewImpl)GetNativeImpl()).Items, id, parent, ref item);
            return item;
        }

        /// <summary>
        /// 아이템을 삭제합니다.
        /// </summary>
        /// <param name="deleteItem">삭제할 아이템입니다. 참조가 일치합니다.</param>
        /// <returns>삭제에 성공하면 true를, 실패하면 false를 돌려 줍니다.</returns>
        public bool DeleteItem(XTreeViewItem deleteItem)
        {
            bool parent;
            if (deleteItem.Parent == null)
                parent = false;
            else
                parent = true;

            // Items with no Parent are removed from the top-level collection and disposed; others
            // are detached from their parent item.
            return DeleteItem(deleteItem, parent);
        }

        /// <summary>
        /// GetXRootItem 메서드입니다.
        /// </summary>
        public XTreeViewItem GetXRootItem()
        {
            TreeViewImpl impl = (TreeViewImpl)GetNativeImpl();
            if (!impl.HasItems)
                return null;

            // Yields null when the first top-level item is not an XTreeViewItem.
            return impl.Items.GetItemAt(0) as XTreeViewItem;
        }

        /// <summary>
        /// FindChildItem 메서드입니다.
        /// </summary>
        public XTreeViewItem FindChildItem(int id)
        {
            XTreeViewItem item = FindItem(id);
            if (item == null || !item.HasItems)
                return null;

            // Only the first child is returned; the rest are reached through FindNextItem.
            return item.Items.GetItemAt(0) as XTreeViewItem;
        }

        /// <summary>
        /// FindPrevItem 메서드입니다.
        /// </summary>
        public XTreeViewItem FindPrevItem(int id)
        {
            XTreeViewItem item = FindItem(id);
            if (item == null) 
                return null;

            // A second search finds the parent. A null parent means a top-level item, so the
            // top-level collection is scanned instead.
            XTreeViewItem parent = FindItem(id, true);
            System.Windows.Controls.ItemCollection parentItems = null;
            if (parent == null)
                parentItems = ((TreeViewImpl)GetNativeImpl()).Items;
            else
                parentItems = parent.Items;
            for (int i = 0; i < parentItems.Count; i++)
            {
                // Items are compared by reference.
                if (item == parentItems.GetItemAt(i))
                {
                    // The first child has no previous sibling.
                    if (i == 0)
                        return null;
                    return parentItems.GetItemAt(i - 1) as XTreeViewItem;
                }
            }

            return null;
        }

        /// <summary>
        /// FindNextItem 메서드입니다.
        /// </summary>
        public XTreeViewItem FindNextItem(int id)
        {
            XTreeViewItem item = FindItem(id);
            if (item == null) 
                return null;

            XTreeViewItem parent = FindItem(id, true);
            System.Windows.Controls.ItemCollection parentItems = null;
            if (parent == null)
                parentItems = ((TreeViewImpl)GetNativeImpl()).Items;
            else
                parentItems = parent.Items;
            for (int i = 0; i < parentItems.Count; i++)
            {
                if (item == parentItems.GetItemAt(i))
                {
                    // The last child has no next sibling.
                    if (i >= parentItems.Count - 1)
                        return null;
                    return parentItems.GetItemAt(i + 1) as XTreeViewItem;
                }
            }

            return null;
        }

        #endregion

        #region Private Method

        /// <summary>
        /// Id로 아이템을 찾습니다.
        /// 재귀 함수입니다.
        /// </summary>
        /// <param name="items">찾을 컬렉션입니다.</param>
        /// <param name="id">찾을 아이템의 Id 입니다.</param>
        /// <param name="parent">부모 뷰를 돌려줄지 알려줍니다.</param>
        /// <param name="i">찾은 아이템을 돌려줍니다.</param>
        /// <param name="depth">트리깊이를 알려줍니다.</param>
        /// <returns>찾으면 true를, 아니면 false를 돌려 줍니다.</returns>
        private bool FindItem(System.Windows.Controls.ItemCollection items, int id, bool parent, ref XTreeViewItem i, int depth = 0)
        {
            // Every element is cast to XTreeViewItem. On a match, i gets the item in normal mode
            // or stays null in parent mode. Unwinding one level, the caller fills a null i with
            // itself, the direct parent, and higher levels keep it because i is no longer null.
            // Example: for root 1 with child 2, FindItem(2, true) returns item 1, and a top-level
            // match returns null.
            foreach (XTreeViewItem item in items)
            {
                if (item.Id == id)
                {
                    i = (parent ? null : item);
                    return true;
                }
                else
                {
                    if (FindItem(item.Items, id, parent, ref i, depth + 1))
                    {
                        if (parent)
                            i = (i != null ? i : item);
                    }
                    // Returns as soon as an item has been found. Otherwise i stays null and the
                    // scan moves to the next sibling.
                    if (i != null) 
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// DeleteItem 메서드입니다.
        /// 재귀 함수입니다.
        /// </summary>
        private bool DeleteItem(XTreeViewItem item, bool parent)
        {
            if (item == null)
                return false;

            // Children are removed from last to first so the remaining indexes stay valid. Each
            // child is detached through the parent branch of the recursive call and then disposed
            // here.
            if (item.Items != null && item.Items.Count != 0)
            {
                int count = item.Items.Count;
                for (int i = count - 1; i >= 0; i--)
                {
                    XTreeViewItem child = item.Items.GetItemAt(i) as XTreeViewItem;
                    DeleteItem(child, true);
                    child.Dispose();
                }
            }
            if (parent)
            {
                // This branch detaches the item from its parent item without disposing it.
                XTreeViewItem parentItem = item.Parent as XTreeViewItem;
                if (parentItem.Items.Contains(item))
                    parentItem.Items.Remove(item);
            }
            else
            {
                // A top-level item is removed from the tree's own collection and disposed.
                if (GetImpl().Items.Contains(item))
                    GetImpl().Items.Remove(item);
                item.Dispose();
            }

            return true;
        }

        /// <summary>
        /// MakeTextList 메서드입니다.
        /// 재귀 함수입니다.
        /// </summary>
        private void MakeTextList(XTreeViewItem item, int depth, ref String text)
        {
            // Each depth level adds one leading space.
            for (int i = 0; i < depth; ++i) 
                text += " ";

            text += item.Caption + "\r\n";
            // A collapsed branch contributes only its own line, not its descendants.
            if (item.IsExpanded && item.Items.Count > 0)
            {
                foreach (XTreeViewItem child in item.Items)
                {
                    MakeTextList(child, depth + 1, ref text);
                }
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// OnAgentCommand 메서드입니다.
        /// </summary>
        public void OnAgentCommand(Object sender, EventArgs e)
        {
            // Only the first top-level item and its expanded descendants are listed; with no items
            // nothing is copied.
            XTreeViewItem item = this.GetXRootItem();
            if (item == null)
                return;
            string text = "";
            MakeTextList(item, 0, ref text);

            try
            {
                // Each failure below maps to its own message key, and a thread-state failure stays
                // silent.
                Clipboard.SetText(text);
                Engine.Framework.WarningMessageUsingKey("IDS_TREECTRL_LIST_COPIED_TO_THE_CLIPBOARD");
            }
            catch (ExternalException)
            {
                Engine.Framework.WarningMessageUsingKey("IDS_TREECTRL_LIST_COPIED_TO_THE_CLIPBOARD_ERR1");
            }
            catch (ThreadStateException)
            {
                //메시지는 출력하지 않습니다.
            }
            catch (ArgumentNullException)
            {
                Engine.Framework.WarningMessageUsingKey("IDS_TREECTRL_LIST_COPIED_TO_THE_CLIPBOARD_ERR2");
            }
        }

        #endregion

    }
}
