/*
 * Exposes a list widget through a command interface keyed by name. Invoke matches the method
 * string, reads numbered slots from the args set, acts on the list or its native implementation,
 * and writes any answer into slot 1 of the result set, while names it does not handle go to the
 * base helper. FindItem serves the search commands, and SelectString calls Invoke again to reuse
 * the exact search. ListViewEventLock turns a list view's event lock on when built and puts back
 * the earlier value only when Release is called.
 */
using System;
using System.Collections.Generic;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using System.Windows.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Native;
using HncParameterSetModule;
using System.Windows;
using System.Linq;

namespace Hwp.XControl
{
    public class ListHelper : WidgetHelper
    {
        private Hnc.Controls.Widgets.List m_List;
        public ListHelper(Hnc.Controls.Widgets.List list) : base(list)
        {
            m_List = list;
        }

        /// <summary>
        /// Returns true for every name handled here, including the early exits for out-of-range
        /// indices; only the fallthrough branch takes its result from the base class.
        /// </summary>
        public override bool Invoke(string method, ref HncParameterSet args,ref HncParameterSet result)
        {
            if (method == "GetControlType")
            {
                result.SetInt(1, 4, 8);
            }
            else if (method == "ResetContent")
            {
                m_List.RemoveAll();
            }
            else if (method == "GetCount")
            {
                result.SetInt(1, 4, m_List.ItemsCount);
            }
            else if (method == "GetCurSel")
            {
                result.SetInt(1, 4, m_List.SelectedIndex);
            }
            else if (method == "SetCurSel")
            {
                // When slot 2 is present, slot 1 is read but ignored and the index comes from slot
                // 2; otherwise slot 1 holds the index.
                int selIndex = 0;
                if (args.ItemExist(2))
                {
                    args.GetInt(1);
                    selIndex = args.GetInt(2);
                }
                else
                {
                    selIndex = args.GetInt(1);
                }

                m_List.SelectedIndex = selIndex;
                // The result reports SelectedIndex read back after assignment, so the caller sees
                // what the list actually kept rather than the requested value.
                result.SetInt(1, 4, m_List.SelectedIndex);
            }
            else if (method == "GetCheck")
            {
                int nItemIndex = args.GetInt(1);
                // An item that is not checkable reads as unchecked (0) rather than failing.
                var item = m_List.GetItemAt(nItemIndex) as CheckableData;
                if (item != null)
                    result.SetInt(1, 4, item.IsChecked ? 1 : 0);
                else
                    result.SetInt(1, 4, 0);
            }
            else if (method == "SetCheck")
            {
                int nItemIndex = args.GetInt(1);
                // Out-of-range indices are ignored silently, and no result is written in that
                // case.
                if(nItemIndex>=0 && nItemIndex<m_List.ItemsCount)
                {
                    int nCheck = args.GetInt(2);
                    var item = m_List.GetItemAt(nItemIndex) as CheckableData;
                    if (item != null)
                        item.IsChecked = (nCheck == 0 ? false : true) ? true : false;
                }
            }
            else if (method == "GetItemData")
            {
                int nItemIndex = args.GetInt(1);
                // Out-of-range indices answer -1 instead of item data.
                if(nItemIndex>=0 && nItemIndex < m_List.ItemsCount)
                    result.SetInt(1, 4, (m_List.GetItemAt(nItemIndex) as ItemData).m_Data);
                else
                    result.SetInt(1, 4, -1);
            }
            else if (method == "SetItemData")
            {
                int nItemIndex = args.GetInt(1);
                if (nItemIndex >=0 && nItemIndex < m_List.ItemsCount)
                {
                    (m_List.GetItemAt(nItemIndex) as ItemData).m_Data = args.GetInt(2);
                    result.SetInt(1, 4, 1);
                }
                else
                    result.SetInt(1, 4, 0);
            }
            else if (method == "AddString")
            {
                var item = new ItemData(args.GetString(1));
                m_List.AddItem(item);
                // Answers the index of the appended item: with 3 items before the call, the count
                // becomes 4 and the result is 3.
                result.SetInt(1, 4, m_List.ItemsCount-1);
            }
            else if (method == "GetText")
            {
                int nItemIndex = args.GetInt(1);
                if(nItemIndex>=0 && nItemIndex < m_List.ItemsCount)
                    result.SetString(1, m_List.GetItemAt(nItemIndex).Caption);
                else
                    result.SetString(1, "");
            }
            else if (method == "DeleteString")
            {
                int nItemIndex = args.GetInt(1);
                if (nItemIndex >= 0 && nItemIndex < m_List.ItemsCount)
                {
                    m_List.RemoveItemAt(nItemIndex);
                    result.SetInt(1, 4, 1);
                }
                else
                    result.SetInt(1, 4, 0);
            }
            else if (method == "InsertString")
            {
                int nItemIndex = args.GetInt(1);
                var text = args.GetString(2);
                // Any out-of-range index becomes an append: index 7 or -1 with 5 items inserts at
                // 5.
                if (nItemIndex < 0 || nItemIndex > m_List.ItemsCount)
                    nItemIndex = m_List.ItemsCount;

                m_List.InsertItem(nItemIndex ,new ItemData(text));
                result.SetInt(1, 4, 1);
            }
            else if (method == "InsertItem")
            {
                int nItemIndex = args.GetInt(1);
                string text = args.ItemExist(2) ? args.GetString(2) : null;
                int data = args.GetInt(3);
                int bitmap = args.GetInt(4);
                // Only negative indices are redirected to the end here; larger values reach
                // InsertItem unchanged.
                if (nItemIndex < 0)
                    nItemIndex = m_List.ItemsCount;

                ItemData item = null;
                // Owner-drawn items take their size from the native list's ItemSize, or 90x90 when
                // that is null, and carry a parameter set holding index, width and height.
                if(bitmap==Native.OWNER_DRAW_IMAGE)
                {
                    var listImpl = m_List.GetNativeImpl() as ListImpl;
                    Size sz = (Size)(listImpl.ItemSize ?? new Size(90, 90));
                    HncParameterSet param = new HncParameterSet(1);
                    param.SetInt(1, 5, nItemIndex);
                    param.SetInt(2, 5, (int)sz.Width);
                    param.SetInt(3, 5, (int)sz.Height);
                    item = new OwnerDrawItemData(text, (int)sz.Width, (int)sz.Height, 0, m_List.Id, param, this.XControlImpl, m_List.Engine);
                }
                else
                {
                    var img = GetImage(bitmap);
                    item = new ItemData(text, img);
                }
                // Slot 3's data is stored on the item before insertion, whichever kind of item was
                // built.
                item.m_Data = data;
                m_List.InsertItem(nItemIndex, item);
                result.SetInt(1, 4, 1);
            }
            else if (method == "SelectITSItem")
            {
                int nItemIndex = args.GetInt(1);
                // Sets the selection without writing a result.
                m_List.SelectedIndex = nItemIndex;
            }
            else if (method == "FindStringExact")
            {
                int nItemIndex = args.GetInt(1);
                string text = args.GetString(2);
                result.SetInt(1, 4, FindItem(nItemIndex, text, true));
            }
            else if (method == "FindString")
            {
                int nItemIndex = args.GetInt(1);
                // Lowercasing here is repeated inside FindItem for non-exact searches, which
                // leaves the text unchanged.
                string text = args.GetString(2).ToLower();
                result.SetInt(1, 4, FindItem(nItemIndex, text, false));
            }
            else if (method == "SelectString")
            {
                int nItemIndex;
                // Shares the args layout of FindStringExact (start index in slot 1, text in slot
                // 2), and the found index, or -1, stays in the result; selection changes only on a
                // match.
                if (Invoke("FindStringExact", ref args, ref result) && result.ItemExist( 1))
                {
                    nItemIndex = result.GetInt(1);
                    if (nItemIndex >= 0)
                        m_List.SelectedIndex = nItemIndex;
                }
            }
            else if (method == "Enable")
            {
                var listImpl = m_List.GetNativeImpl() as ListImpl;
                int index = args.GetInt(1);
                bool doEnable = args.GetInt(2) == 1;
                // An index at or past the item count returns at once with nothing changed.
                if (index >= listImpl.Items.Count)
                    return true;

                var item = listImpl.Items.GetItemAt(index) as Data;
                if (item != null)
                {
                    // IsEnabled is assigned only when it differs from the requested state.
                    if(item.IsEnabled != doEnable)
                        item.IsEnabled = doEnable;
                }
            }
            else if (method == "IsEnabled")
            {
                var listImpl = m_List.GetNativeImpl() as ListImpl;
                int index = args.GetInt(1);
                // An index at or past the count returns without writing any result.
                if (index >= listImpl.Items.Count)
                    return true;

                var item = listImpl.Items.GetItemAt(index) as Data;
                if (item != null)
                {
                    // The item's state is written whatever slot 2 holds.
                    result.SetInt(1, 4, item.IsEnabled ? 1 : 0);
                }
            }
            else if(method == "SetNoListText")
            {
                var text = args.GetString(1);
                m_List.SetNoList(text);
            }
            else if(method == "GetItemCount")
            {
                // Slot 1 is read but its value is not used; the answer is the total item count.
                args.GetInt(1);
                result.SetInt(1, 4, m_List.ItemsCount);
            }
            else if (method == "UpdateItem")
            {
                var listImpl = m_List.GetNativeImpl() as ListImpl;
                int nItemIndex = args.GetInt(1);
                if (nItemIndex >= listImpl.Items.Count)
                    return true;

                // Only owner-drawn items are refreshed; other item types are left as they are.
                var item = listImpl.Items.GetItemAt(nItemIndex) as OwnerDrawItemData;
                if (item!=null)
                {
                    item.UpdateImage();
                }
            }
            else if(method == "SortItems")
            {
                int nProp = args.GetInt(1);
                // Sorting happens only for this property value; any other value leaves the list
                // order untouched.
                if(nProp == 33)
                {
                    m_List.ItemsSource.Sort(new FontDataComparer());
                }
            }
            else
                return base.Invoke(method, ref args, ref result);

            return true;
        }

        /// <summary>
        /// Scans forward from startIndex, with negatives treated as 0, and returns the first
        /// matching index or -1. Exact mode compares captions with case intact; otherwise a
        /// case-insensitive prefix match is used and a null caption counts as empty. Example: text
        /// "ab" over captions "Xab", "ABc" gives 1.
        /// </summary>
        protected int FindItem(int startIndex, string text, bool exact)
        {
            if(!exact)
                text = text.ToLower();

            int iCount = m_List.ItemsCount;
            for (int i = Math.Max(startIndex, 0); i < iCount; i++)
            {
                if (exact)
                {
                    if (m_List.GetItemAt(i).Caption == text)
                        return i;
                }
                else
                {
                    string item = (m_List.GetItemAt(i).Caption ?? "").ToLower();
                    if (item == text || (item.Length>=text.Length && item.Substring(0, text.Length) == text))
                        return i;
                }
            }
            return -1;
        }
    }

    /// <summary>
    /// Holds the event lock of one list view between construction and Release.
    /// </summary>
    class ListViewEventLock
    {
        private Hnc.Controls.Widgets.ListView m_ListView;
        bool m_OldEventLock;
        public ListViewEventLock(Hnc.Controls.Widgets.ListView listView)
        {
            m_ListView = listView;
            // Saving the prior state lets locks nest: an inner lock released while an outer one is
            // still held puts back true rather than unlocking.
            m_OldEventLock = m_ListView.IsEventLock;
            m_ListView.IsEventLock = true;
        }

        public void Release()
        {
            // Restores the saved state rather than clearing the lock, and nothing else calls this,
            // so an unreleased lock stays on.
            m_ListView.IsEventLock = m_OldEventLock;
        }
    }
}
