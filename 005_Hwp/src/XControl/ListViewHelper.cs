/*
 * Exposes a list view widget to a string-keyed command interface: Invoke matches the method name,
 * reads positional values from args and writes its answer to result slot 1, and slot 2 for a
 * second value. Unknown names go on to WidgetHelper. Cell contents live in the native
 * implementation's DataTable, and each column's type decides what a cell holds: a horizontal panel
 * with a label and an optional checkbox, a Data object, or a plain string. SetExtendedStyle has to
 * run before rows are inserted, because the checkbox flag it stores decides whether new
 * first-column cells get a checkbox. Text and image indexes for cells outside the table are kept
 * in dictionaries in Properties, keyed "row:col".
 */
using Hnc.Controls;
using Hnc.Controls.Native;
using Hnc.Controls.Panels;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using System;
using System.Collections.Generic;
using System.Data;

namespace Hwp.XControl
{
    public class ListViewHelper : WidgetHelper
    {
        #region Fields

        /// <summary>
        /// Type code written with every integer argument this helper sends out through
        /// XControlImpl.Invoke, both for bitmap requests and for the item-clicked event.
        /// </summary>
        private const int EventArgIntType = 5;

        ListView m_ListView;
        /// <summary>
        /// Extended style bits last stored by SetExtendedStyle. The value starts at 0, and
        /// HasCheckBox tests its checkbox flag whenever cells are built or checkboxes are looked
        /// up.
        /// </summary>
        int m_StyleEx;

        #endregion Fields

        #region Constructors

        public ListViewHelper(ListView listView)
            : base(listView)
        {
            m_ListView = listView;
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// A handled name returns true after writing result, and an unknown name returns the base
        /// helper's answer instead. Branches that write nothing, such as SetNoListText or
        /// SetCurSel, leave result with no slot 1.
        /// </summary>
        public override bool Invoke(
            string method,
            ref HncParameterSet args,
            ref HncParameterSet result)
        {
            if (method == "GetControlType")
            {
                result.SetInt(1, (int)HncParameterType.hncTypeInt, (int)XControlType.ControlTypeListView);
            }
            else if (method == "GetCount")
            {
                result.SetInt(1, (int)HncParameterType.hncTypeInt, m_ListView.RowCount);
            }
            else if (method == "SetExtendedStyle")
            {
                // With one argument, that argument is the style. With two, the first is read and
                // dropped and the second becomes the style, so 1 and 4 store 4. Any other count
                // keeps the old style, and the style in effect is returned in every case.
                if (args.GetItemCount() == 1)
                {
                    m_StyleEx = (int)args.GetInt(1);
                }
                else if (args.GetItemCount() == 2)
                {
                    args.GetInt(1);
                    m_StyleEx = (int)args.GetInt(2);
                }

                result.SetInt(1, (int)HncParameterType.hncTypeInt, m_StyleEx);
            }
            else if (method == "GetExtendedStyle")
            {
                result.SetInt(1, (int)HncParameterType.hncTypeInt, m_StyleEx);
            }
            else if (method == "SetNoListText")
            {
                String text = args.GetString(1);
                m_ListView.SetNoList(text);
            }
            else if (method == "EnsureVisible")
            {
                // Returns 1 after scrolling the row at index i into view, or 0 when i is at or
                // past the item count.
                var nativeImpl = (ListViewImpl)m_ListView.GetNativeImpl();
                int i = args.GetInt(1); args.GetInt(2);
                if (i < nativeImpl.Items.Count)
                {
                    nativeImpl.ScrollIntoView(nativeImpl.Items.GetItemAt(i));
                    result.SetInt(1, (int)HncParameterType.hncTypeInt, 1);
                }
                else
                {
                    result.SetInt(1, (int)HncParameterType.hncTypeInt, 0);
                }
            }
            else if (method == "SetItemText")
            {
                var nativeImpl = (ListViewImpl)m_ListView.GetNativeImpl();
                int row = m_ListView.RowCount;
                // A list without header entries is treated as having one column, so only column 0
                // passes the check.
                int column = (nativeImpl.Header != null) ? nativeImpl.Header.Count : 1;
                int subContainerIndex = args.GetInt(1);
                int subItemIndex = args.GetInt(2);
                string caption = args.GetString(3);
                // Out-of-range indexes report 0 and leave the table unchanged. A row within range
                // has its cell rewritten by SetItem according to the column's type.
                if (subContainerIndex >= row || subItemIndex >= column)
                {
                    result.SetInt(1, (int)HncParameterType.hncTypeInt, 0);
                }
                else
                {
                    SetItem(nativeImpl.DataTable, subContainerIndex, subItemIndex, caption);
                    result.SetInt(1, (int)HncParameterType.hncTypeInt, 1);
                }
            }
            else if (method == "GetItemText")
            {
                var nativeImpl = (ListViewImpl)m_ListView.GetNativeImpl();
                int row = m_ListView.RowCount;
                int column = (nativeImpl.Header != null) ? nativeImpl.Header.Count : 1;
                int subContainerIndex = args.GetInt(1);
                int subItemIndex = args.GetInt(2);
                // When either index is out of range nothing is written, so result has no slot 1.
                if (subContainerIndex < row && subItemIndex < column)
                {
                    result.SetString(1, GetCaption(nativeImpl.DataTable, subContainerIndex, subItemIndex));
                }
            }
            else if (method == "GetNextItem")
            {
                // The search starts one past the given index, so -1 begins at row 0 and lower
                // values are clamped to 0. Once the start reaches RowCount, the answer is -1.
                int i = args.GetInt(1) + 1;
                int flags = args.GetInt(2);
                if (i < 0) i = 0;
                if (i >= m_ListView.RowCount)
                {
                    result.SetInt(1, (int)HncParameterType.hncTypeInt, -1);
                }
                else if (flags == Native.LVNI_ALL)
                {
                    result.SetInt(1, (int)HncParameterType.hncTypeInt, i);
                }
                else if ((flags & Native.LVNI_SELECTED) != 0)
                {
                    result.SetInt(1, (int)HncParameterType.hncTypeInt, -1);
                    foreach (int index in m_ListView.SelectedIndexes)
                    {
                        if (index >= i)
                        {
                            result.SetInt(1, (int)HncParameterType.hncTypeInt, index);
                            break;
                        }
                    }
                }
            }
            else if (method == "InsertColumn")
            {
                // The lock taken here is released at the end of the branch, after the header entry
                // and the table column have both been added.
                var eventLock = new ListViewEventLock(m_ListView);
                int nCol = args.GetInt(1);
                var pwszText = args.GetString(2);
                var nativeImpl = (ListViewImpl)m_ListView.GetNativeImpl();
                // The header entry and the DataTable column both use the index text as their key.
                // If that name is already taken, the next free number is used instead.
                string key = nCol.ToString();
                // Worked example: with columns "0" and "1" and nCol 1, key "1" is taken, so n
                // starts at the column count 2 and the key becomes "2".
                for (int n = nativeImpl.DataTable.Columns.Count; nativeImpl.DataTable.Columns.Contains(key); n++)
                {
                    key = n.ToString();
                }

                nativeImpl.Header.Add(new ListViewHeaderData(pwszText, key));
                // The DataTable column is appended whatever nCol was, because nCol only seeds the
                // key. The result is the table's new column count, e.g. 3 after adding to two
                // columns.
                nativeImpl.DataTable.Columns.Add(key);
                result.SetInt(1, (int)HncParameterType.hncTypeInt, nativeImpl.DataTable.Columns.Count);
                eventLock.Release();
            }
            else if (method == "InsertItem")
            {
                // Reads row, column, caption, an image index from slot 4 (negative means none) and
                // a bitmap flag from slot 1000, with optional width and height in slots 1001 and
                // 1002. A row of -1 returns 0, and a column at or past the column count returns
                // -1.
                var eventLock = new ListViewEventLock(m_ListView);
                var nativeImpl = (ListViewImpl)m_ListView.GetNativeImpl();
                int row = m_ListView.RowCount;
                int column = (nativeImpl.Header != null) ? nativeImpl.Header.Count : 1;
                int subContainerIndex = args.GetInt(1);
                int subItemIndex = args.GetInt(2);
                string caption = args.GetString(3);
                int iImage = args.GetInt(4);
                int iTableLink = args.GetInt(1000);
                Image image = null;
                if (subContainerIndex == -1)
                {
                    result.SetInt(1, (int)HncParameterType.hncTypeInt, 0);
                }
                else if (subItemIndex < column)
                {
                    // A row index beyond the end is clamped so the item is appended, e.g. 10 in a
                    // 3-row list becomes 3.
                    subContainerIndex = (subContainerIndex > row) ? row : subContainerIndex;
                    // A nonzero bitmap flag asks the host, through CreateItemBitmap, to render the
                    // cell into a bitmap whose size is converted from device-independent units to
                    // pixels. This path takes precedence over an image index.
                    if (iTableLink != 0)
                    {
                        int width = args.GetInt(1001);
                        int height = args.GetInt(1002);
                        HncParameterSet x_args = new HncParameterSet(1);
                        HncParameterSet x_result = new HncParameterSet(2);
                        IntPtr pBitmap = IntPtr.Zero;
                        if (width == 0)
                        {
                            // A zero width falls back to the column's current rendered width.
                            width = (int)nativeImpl.ColumnCollection[subItemIndex].ActualWidth;
                        }

                        x_args.SetInt(1, EventArgIntType, subContainerIndex);
                        x_args.SetInt(2, EventArgIntType, subItemIndex);
                        x_args.SetInt(3, EventArgIntType, (int)CoordinateUtil.DipToPixel(width, true));
                        x_args.SetInt(4, EventArgIntType, (int)CoordinateUtil.DipToPixel(height, false));
                        // If the host call fails or returns a zero handle, the cell gets no image.
                        // A zero height is replaced by the height the host reports in slot 2, when
                        // that slot exists.
                        if (XControlImpl.Invoke(m_ListView.Id, "CreateItemBitmap", x_args, x_result))
                        {
                            pBitmap = (IntPtr)x_result.GetInt(1);
                            if (pBitmap != IntPtr.Zero)
                            {
                                if (height == 0 && x_result.ItemExist(2))
                                {
                                    height = x_result.GetInt(2);
                                }

                                image = Image.CreateFromHBitmap(m_ListView.Engine, pBitmap, width, height);
                            }
                        }

                        x_args.Dispose();
                        x_result.Dispose();
                    }
                    else if (iImage >= 0)
                    {
                        // The image index is both resolved to an image and recorded under
                        // "row:col", so GetItem can still report it for cells whose column type
                        // holds no image.
                        image = GetImage(iImage);
                        SetExtraImageItem(subContainerIndex, subItemIndex, iImage);
                    }

                    // A nonzero column only fills a cell of an existing row. If the row was
                    // clamped to the end, no such row exists and -1 is returned.
                    if (subItemIndex > 0)
                    {
                        if (subContainerIndex < row)
                        {
                            SetItem(nativeImpl.DataTable, subContainerIndex, subItemIndex, caption, image);
                        }
                        else
                        {
                            result.SetInt(1, (int)HncParameterType.hncTypeInt, -1);
                        }
                    }
                    else
                    {
                        // With the checkbox style on, column 0 is switched to the panel type
                        // before the row is built, so that SetItem creates the checkbox.
                        if (HasCheckBox() && nativeImpl.DataTable.Columns[0].DataType != typeof(Hnc.Controls.Views.View))
                        {
                            nativeImpl.DataTable.Columns[0].DataType = typeof(Hnc.Controls.Views.View);
                        }

                        // Column 0 creates a new row: it is appended to an empty table, and
                        // otherwise inserted at the clamped index, which shifts later rows down.
                        if (row == 0)
                        {
                            nativeImpl.DataTable.Rows.Add(nativeImpl.DataTable.NewRow());
                        }
                        else
                        {
                            nativeImpl.DataTable.Rows.InsertAt(nativeImpl.DataTable.NewRow(), subContainerIndex);
                        }

                        SetItem(nativeImpl.DataTable, subContainerIndex, subItemIndex, caption, image);
                        // Item data from slot 5 is attached after SetItem, because SetItemData
                        // works on the cell value that SetItem has just stored.
                        if (args.ItemExist(5))
                        {
                            int itemData = args.GetInt(5);
                            SetItemData(nativeImpl.DataTable, subContainerIndex, 0, itemData);
                        }
                    }

                    // A failure code already written to slot 1 is kept; otherwise the inserted
                    // row's index is returned (the last row's for a sub-item).
                    if (!result.ItemExist(1))
                    {
                        result.SetInt(1, (int)HncParameterType.hncTypeInt, subItemIndex > 0 ? m_ListView.RowCount - 1 : subContainerIndex);
                    }
                }
                else
                {
                    result.SetInt(1, (int)HncParameterType.hncTypeInt, -1);
                }

                eventLock.Release();
            }
            else if (method == "InsertItemEx")
            {
                result.SetInt(1, (int)HncParameterType.hncTypeInt, 0);
            }
            else if (method == "SetItemState")
            {
                // Only the selected bit of data masked by mask has an effect, and it adds the row
                // to the selection without clearing the others. Any in-range index returns 1 even
                // when no bit applied, and an out-of-range index returns 0.
                var impl = (ListViewImpl)m_ListView.GetNativeImpl();
                int index = (int)args.GetInt(1U);
                if (index < 0 || index >= impl.Items.Count)
                {
                    result.SetInt(1U, (int)HncParameterType.hncTypeInt, 0);
                }
                else
                {
                    uint data = (uint)args.GetInt(2U);
                    uint mask = (uint)args.GetInt(3U);
                    int state = (int)(data & mask);

                    if ((state & Native.LVIS_SELECTED) != 0)
                    {
                        SelectItem(index, true);
                    }

                    result.SetInt(1U, (int)HncParameterType.hncTypeInt, 1);
                }
            }
            else if (method == "GetItemState")
            {
                // The answer is 1 only when the row is below RowCount, the control is enabled, the
                // mask asks for the selected bit and the row is selected. Every other case keeps
                // the 0 written first.
                int index = args.GetInt(1);
                result.SetInt(1U, (int)HncParameterType.hncTypeInt, 0);
                if (index < m_ListView.RowCount && m_ListView.IsEnabled)
                {
                    uint mask = (uint)args.GetInt(2U);
                    if ((mask & Native.LVIS_SELECTED) != 0 && m_ListView.SelectedIndexes.Contains(index))
                    {
                        result.SetInt(1U, (int)HncParameterType.hncTypeInt, 1);
                    }
                }
            }
            else if (method == "SetItemData")
            {
                int index = args.GetInt(1);
                int lp = args.GetInt(2);
                // The integer is stored against the row's column-0 cell. Out-of-range rows return
                // 0 and store nothing.
                if (index >= 0 && index < m_ListView.RowCount)
                {
                    var nativeImpl = (ListViewImpl)m_ListView.GetNativeImpl();
                    SetItemData(nativeImpl.DataTable, index, 0, lp);
                    result.SetInt(1U, (int)HncParameterType.hncTypeInt, 1);
                }
                else
                {
                    result.SetInt(1U, (int)HncParameterType.hncTypeInt, 0);
                }
            }
            else if (method == "GetItemData")
            {
                int index = args.GetInt(1);
                // Rows outside the range read as 0, the same value as a stored 0.
                if (index >= 0 && index < m_ListView.RowCount)
                {
                    var nativeImpl = (ListViewImpl)m_ListView.GetNativeImpl();
                    result.SetInt(1U, (int)HncParameterType.hncTypeInt, GetItemData(nativeImpl.DataTable, index, 0));
                }
                else
                {
                    result.SetInt(1U, (int)HncParameterType.hncTypeInt, 0);
                }
            }
            else if (method == "SetItem")
            {
                var eventLock = new ListViewEventLock(m_ListView);
                var nativeImpl = (ListViewImpl)m_ListView.GetNativeImpl();
                int row = m_ListView.RowCount;
                int column = (nativeImpl.Header != null) ? nativeImpl.Header.Count : 1;
                int subContainerIndex = args.GetInt(1);
                int subItemIndex = args.GetInt(2);
                string caption = args.GetString(3);
                // Indexes beyond the table are not an error: the text is kept in the extra-items
                // dictionary under "row:col" and 1 is returned. This test runs before the
                // negative-row test, so a negative row is also stored there.
                if (subContainerIndex >= row || subItemIndex >= column)
                {
                    SetExtraItem(subContainerIndex, subItemIndex, caption);
                    result.SetInt(1, (int)HncParameterType.hncTypeInt, 1);
                }
                else if (subContainerIndex < 0)
                {
                    result.SetInt(1, (int)HncParameterType.hncTypeInt, 0);
                }
                else
                {
                    SetItem(nativeImpl.DataTable, subContainerIndex, subItemIndex, caption);
                    result.SetInt(1, (int)HncParameterType.hncTypeInt, 1);
                }

                eventLock.Release();
            }
            else if (method == "GetItem")
            {
                var eventLock = new ListViewEventLock(m_ListView);
                var nativeImpl = (ListViewImpl)m_ListView.GetNativeImpl();
                int bRet = 0;
                // Only an image query is answered. Slot 2 gets 1 when the cell holds an image, and
                // otherwise the index recorded at insert time, or 0 if none was recorded. Slot 1
                // is 1 only when the mask held the image bit.
                if (args.ItemExist(1) && args.ItemExist(2))
                {
                    int subContainerIndex = args.GetInt(1);
                    int subItemIndex = args.GetInt(2);
                    if (args.ItemExist(3))
                    {
                        int mask = args.GetInt(3);
                        if ((mask & Native.LVIF_IMAGE) != 0)
                        {
                            Image image = GetItemImage(nativeImpl.DataTable, subContainerIndex, subItemIndex);
                            if (image == null)
                            {
                                result.SetInt(2, (int)HncParameterType.hncTypeInt, GetExtraImageItem(subContainerIndex, subItemIndex));
                            }
                            else
                            {
                                result.SetInt(2, (int)HncParameterType.hncTypeInt, 1);
                            }

                            bRet = 1;
                        }
                    }
                }

                result.SetInt(1, (int)HncParameterType.hncTypeInt, bRet);
                eventLock.Release();
            }
            else if (method == "DeleteItem")
            {
                int index = args.GetInt(1);
                // Indexes at or past RowCount report 0 and remove nothing.
                if (index < m_ListView.RowCount)
                {
                    m_ListView.RemoveRow(index);
                    result.SetInt(1U, (int)HncParameterType.hncTypeInt, 1);
                }
                else
                {
                    result.SetInt(1U, (int)HncParameterType.hncTypeInt, 0);
                }
            }
            else if (method == "DeleteAllItems")
            {
                m_ListView.Clear();
                result.SetInt(1U, (int)HncParameterType.hncTypeInt, 1);
            }
            else if (method == "GetSelectedCount")
            {
                result.SetInt(1U, (int)HncParameterType.hncTypeInt, m_ListView.SelectedIndexes.Count);
            }
            else if (method == "SetCurSel")
            {
                // In multi-select lists this replaces the current selection. An out-of-range index
                // changes nothing, and no result is written either way.
                int index = args.GetInt(1);
                SelectItem(index);
            }
            else if (method == "FindItem")
            {
                // Only string searches are handled, comparing column-0 captions from the first row
                // onward. The first match wins, and -1 stays when nothing matches or the string
                // flag is absent. LVFI_PARTIAL uses a case-sensitive substring test, otherwise an
                // exact match is needed, and cells without a caption are skipped.
                var nativeImpl = (ListViewImpl)m_ListView.GetNativeImpl();
                uint flags = (uint)args.GetUInt(2);
                string pwszCaption = args.GetString(3);
                result.SetInt(1, (int)HncParameterType.hncTypeInt, -1);
                if ((flags & Native.LVFI_STRING) != 0)
                {
                    for (int i = 0; i < m_ListView.RowCount; i++)
                    {
                        string caption = GetCaption(nativeImpl.DataTable, i, 0);
                        if (caption != null)
                        {
                            if ((flags & Native.LVFI_PARTIAL) != 0)
                            {
                                if (!caption.Contains(pwszCaption))
                                    continue;

                                result.SetInt(1, (int)HncParameterType.hncTypeInt, i);
                                break;
                            }
                            else if (caption.Equals(pwszCaption))
                            {
                                result.SetInt(1, (int)HncParameterType.hncTypeInt, i);
                                break;
                            }
                        }
                    }
                }
            }
            else if (method == "SelectITSItem")
            {
                int index = args.GetInt(1);
                SelectItem(index);
            }
            else if (method == "GetCurSel")
            {
                var nativeImpl = (ListViewImpl)m_ListView.GetNativeImpl();
                result.SetInt(1U, (int)HncParameterType.hncTypeInt, nativeImpl.SelectedIndex);
            }
            else if (method == "SetColumnWidth")
            {
                var nativeImpl = (ListViewImpl)m_ListView.GetNativeImpl();
                int subContainerIndex = args.GetInt(1);
                int width = args.GetInt(2);
                // The width is applied, and 1 returned, only for an index below the column count;
                // otherwise the result is 0.
                if (subContainerIndex < nativeImpl.ColumnCollection.Count)
                {
                    nativeImpl.ColumnCollection[subContainerIndex].Width = width;
                }

                result.SetInt(1U, (int)HncParameterType.hncTypeInt, (subContainerIndex < nativeImpl.ColumnCollection.Count) ? 1 : 0);
            }
            else if (method == "GetColumnWidth")
            {
                var nativeImpl = (ListViewImpl)m_ListView.GetNativeImpl();
                int subContainerIndex = args.GetInt(1);

                // -1 marks an index outside the columns.
                int width = -1;
                if (subContainerIndex >= 0 && subContainerIndex < nativeImpl.ColumnCollection.Count)
                {
                    width = (int)nativeImpl.ColumnCollection[subContainerIndex].Width;
                }

                result.SetInt(1U, (int)HncParameterType.hncTypeInt, width);
            }
            else if (method == "SetCheck")
            {
                int index = args.GetInt(1);
                int check = args.GetInt(2);
                // Any nonzero check value means checked. The result is 0 when the row has no
                // checkbox to set.
                bool b = SetCheck(index, check != 0);
                result.SetInt(1U, (int)HncParameterType.hncTypeInt, b ? 1 : 0);
            }
            else if (method == "GetCheck")
            {
                int index = args.GetInt(1);
                int b = GetCheck(index);
                result.SetInt(1U, (int)HncParameterType.hncTypeInt, b);
            }
            else if (method == "UnselectAll")
            {
                var nativeImpl = (ListViewImpl)m_ListView.GetNativeImpl();
                nativeImpl.UnselectAll();
            }
            else
            {
                return base.Invoke(method, ref args, ref result);
            }

            return true;
        }

        /// <summary>
        /// Returns false for an index outside the items. Single-selection lists just move
        /// SelectedIndex. Otherwise the item is added to SelectedItems, which are cleared first
        /// unless multiSelect is true.
        /// </summary>
        private bool SelectItem(int index, bool multiSelect = false)
        {
            var impl = (ListViewImpl)m_ListView.GetNativeImpl();
            if (index < 0 || index >= impl.Items.Count)
            {
                return false;
            }
            else if (m_ListView.SelectionMode == ListSelectionMode.Single)
            {
                impl.SelectedIndex = index;
            }
            else
            {
                if (!multiSelect)
                {
                    impl.SelectedItems.Clear();
                }
                impl.SelectedItems.Add(impl.Items.GetItemAt(index));
            }

            return true;
        }

        /// <summary>
        /// Only Data-typed columns can yield an image. Panel and string columns return null, which
        /// makes GetItem fall back to the recorded image index.
        /// </summary>
        private Hnc.Controls.Image GetItemImage(DataTable table, int row, int col)
        {
            if (table.Columns[col].DataType == typeof(Hnc.Controls.Data))
            {
                Data data = table.Rows[row][col] as Data;
                return data.Image;
            }

            return null;
        }

        /// <summary>
        /// What is stored depends on the column type: a horizontal panel holding an optional
        /// checkbox and a label, a Data object, or the caption string, in which case the image is
        /// dropped. Columns of any other type are left unchanged. The ids CHECK and LABEL are how
        /// GetCheckBox and GetCaption find these children later.
        /// </summary>
        private void SetItem(DataTable table, int row, int col, string caption, Hnc.Controls.Image image = null)
        {
            if (table.Columns[col].DataType == typeof(Hnc.Controls.Views.View))
            {
                var panel = new Linear(m_ListView.Engine);
                panel.Vert = false;

                Check check;
                // Only column 0 gets a checkbox, and only while the checkbox style is set. Its
                // Commanding event reports the click to the host through OnCheckChanged.
                if (col == 0 && HasCheckBox())
                {
                    check = new Check(m_ListView.Engine);
                    check.Id = "CHECK";
                    check.VertAlign = Hnc.Controls.AttrType.VertAlign.VertAlignCenter;
                    check.Commanding += OnCheckChanged;
                    panel.Add(check);
                }

                Label label = new Label(m_ListView.Engine);
                label.Id = "LABEL";
                label.Caption = caption;
                label.Image = image;
                label.Width = -2;
                panel.Add(label);

                table.Rows[row][col] = panel;
            }
            else if (table.Columns[col].DataType == typeof(Data))
            {
                table.Rows[row][col] = new Data(caption, image, null);
            }
            else if (table.Columns[col].DataType == typeof(string))
            {
                table.Rows[row][col] = caption;
            }
        }

        /// <summary>
        /// Both data helpers operate on the value currently stored in the cell, so they must run
        /// after that cell has been filled.
        /// </summary>
        private void SetItemData(DataTable table, int row, int col, int data)
        {
            Properties.SetObjectData(table.Rows[row][col], data);
        }

        private int GetItemData(DataTable table, int row, int col)
        {
            return Properties.GetObjectData(table.Rows[row][col]);
        }

        /// <summary>
        /// Returns null for a panel without its label, for a null string cell, and for column types
        /// other than the three handled ones.
        /// </summary>
        private string GetCaption(DataTable table, int row, int col)
        {
            if (table.Columns[col].DataType == typeof(Hnc.Controls.Views.View))
            {
                Linear panel = table.Rows[row][col] as Linear;
                if (panel != null)
                {
                    Label label = panel.Find("LABEL", false) as Label;
                    if (label != null)
                        return label.Caption;
                }

                return null;
            }
            else if (table.Columns[col].DataType == typeof(Data))
            {
                Data data = table.Rows[row][col] as Data;
                return data.Caption;
            }
            else if (table.Columns[col].DataType == typeof(string))
            {
                return table.Rows[row][col] as string;
            }

            return null;
        }

        private void SetExtraItem(int row, int col, string text)
        {
            // The key joins row and column with a colon, e.g. row 5, column 2 gives "5:2". Any
            // earlier entry for the key is removed first so that Add does not fail on a duplicate.
            string key = row.ToString() + ':' + col.ToString();
            GetExtraItems().Remove(key);
            GetExtraItems().Add(key, text);
        }

        private String GetExtraItem(int row, int col)
        {
            string key = row.ToString() + ':' + col.ToString();
            string value;
            if (GetExtraItems().TryGetValue(key, out value))
            {
                return value;
            }

            return null;
        }

        /// <summary>
        /// The dictionary is created on first use and kept in Properties.Data1, so it persists
        /// across calls. Image indexes use a separate dictionary in Data2.
        /// </summary>
        private Dictionary<string, string> GetExtraItems()
        {
            if (Properties.Data1 == null)
            {
                Properties.Data1 = new Dictionary<string, string>();
            }

            return Properties.Data1 as Dictionary<string, string>;
        }

        private void SetExtraImageItem(int row, int col, int iImage)
        {
            string key = row.ToString() + ':' + col.ToString();
            GetExtraImageItems().Remove(key);
            GetExtraImageItems().Add(key, iImage);
        }

        /// <summary>
        /// Cells with no recorded index read as 0.
        /// </summary>
        private int GetExtraImageItem(int row, int col)
        {
            string key = row.ToString() + ':' + col.ToString();
            int value;
            if (GetExtraImageItems().TryGetValue(key, out value))
            {
                return value;
            }

            return 0;
        }

        private Dictionary<string, int> GetExtraImageItems()
        {
            if (Properties.Data2 == null)
            {
                Properties.Data2 = new Dictionary<string, int>();
            }

            return Properties.Data2 as Dictionary<string, int>;
        }

        private bool SetCheck(int row, bool isChecked)
        {
            // Returns false when the row has no checkbox.
            Check check = GetCheckBox(row);
            if (check != null)
            {
                check.IsChecked = isChecked;
                return true;
            }
            return false;
        }

        private int GetCheck(int row)
        {
            Check check = GetCheckBox(row);
            if (check != null)
            {
                return (check.IsChecked == true) ? 1 : 0;
            }

            return 0;
        }

        /// <summary>
        /// Reads the style stored by SetExtendedStyle, so a style change only affects cells built
        /// or looked up afterwards.
        /// </summary>
        private bool HasCheckBox()
        {
            return (m_StyleEx & Native.LVS_EX_CHECKBOXES) != 0;
        }

        /// <summary>
        /// A checkbox is found only when the style is on, column 0 holds panels and the row exists;
        /// the panel's child with id CHECK is returned.
        /// </summary>
        private Check GetCheckBox(int row)
        {
            var nativeImpl = (ListViewImpl)m_ListView.GetNativeImpl();
            if (HasCheckBox() &&
                nativeImpl.DataTable.Columns[0].DataType == typeof(Hnc.Controls.Views.View) &&
                row >= 0 && row < nativeImpl.DataTable.Rows.Count)
            {
                Linear panel = nativeImpl.DataTable.Rows[row][0] as Linear;
                Check check = panel.Find("CHECK", false) as Check;
                return check;
            }
            return null;
        }

        /// <summary>
        /// Tells the host that a list item was clicked, passing the first selected index, or -1
        /// when nothing is selected.
        /// </summary>
        private void OnCheckChanged(object sender, EventArgs e)
        {
            HncParameterSet args = new HncParameterSet(1);
            args.SetInt(1, EventArgIntType, m_ListView.SelectedIndexes.Count > 0 ? m_ListView.SelectedIndexes[0] : -1);
            XControlImpl.Invoke(m_ListView.Id, "EventListViewItemClicked", args, null);
            args.Dispose();
        }

        #endregion Methods
    }
}
