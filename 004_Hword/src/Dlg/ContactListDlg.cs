/*
 * Lists mail-merge contact entries in a read-only three-column grid (name, count, location) parsed
 * from the set's expandInfo string, and reports the selected row's name and entry id. OnInitDialog
 * configures the grid, reads expandInfo if it is present, builds the header and then the rows, and
 * selects the first row. FillRecord appends to the table and to entryId in the same order.
 * Sorting, reordering and row adding are turned off, so the grid's SelectedIndex points to the
 * matching item in both.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Controls;
using System.Windows.Media;
using Image = System.Drawing.Image;

namespace Hword.Dlg
{
    public class ContactListDlg : Hnc.Office.Dlg.ParameterSetDlg
    {
        private Hnc.Controls.Widgets.DataGrid dataGrid = null;
        private DataTable dataTable = null;
        //当为fileList时,保存联系人条目Id
        private List<string> entryId = null;
        //主集合参数ID
        public enum ItemId
        {
            expandInfo,
            filePath,
        }
        //集合Id
        public enum SetId
        {
            SheetList,      // 工作表
        }


        // 选中区域的颜色
        private Brush dataRangeBrush = new SolidColorBrush(System.Windows.Media.Color.FromArgb(30, 9, 145, 92));
        private Brush noDataRangeBrush = new SolidColorBrush(System.Windows.Media.Color.FromArgb(0, 255, 255, 255));
        private Brush dataGridBrush = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 180, 180, 180));

        private bool disposed = false;

        /// <summary>
        /// Raw text parsed by FillRecord; an empty value gives no rows.
        /// </summary>
        private string expandInfo = string.Empty;

        public ContactListDlg(Engine engine)
            : base(engine, "hword_mailmerge_contactslist_dlg.xml")
        {
            entryId = new List<string>();
        }

        // 表格控件的实现对象
        private System.Windows.Controls.DataGrid GridImpl
        {
            // Needs dataGrid, which is set in OnInitDialog; any access before that fails.
            get { return (System.Windows.Controls.DataGrid)this.dataGrid.GetImpl(); }
        }

        protected override void Dispose(bool disposing)
        {
            // Repeat calls return early, so the base class is disposed only once.
            if (this.disposed)
                return;

            base.Dispose(disposing);

            this.disposed = true;
        }

        // 为DataTable添加表头
        private bool FillHeader(DataTable dataTable)
        {
            List<string> colNameList = new List<string>();
            colNameList.Add(this.Engine.StringManager.GetString("IDS_Name"));
            colNameList.Add(this.Engine.StringManager.GetString("IDS_Count"));
            colNameList.Add(this.Engine.StringManager.GetString("IDS_LabelLocation"));

            // The column order here fixes the indexes that FillRecord writes: 0 is name, 1 is
            // count and 2 is location, and every column is read-only.
            int iColCount = colNameList.Count;
            for (int i = 0; i < iColCount; i++)
            {
                string colName = colNameList[i];
                DataColumn dc = new DataColumn(colName);
                dc.ReadOnly = true;
                dataTable.Columns.Add(dc);
            }

            return true;
        }

        // 为DataTable添加记录
        private bool FillRecord(DataTable dataTable)
        {
            // The text before the first ';' is skipped as a leading segment, and each
            // ';'-terminated segment after it becomes one row. Text after the last ';' is ignored,
            // and an empty string or one without ';' gives no rows.
            int colBeg = 0;
            int colEnd = 0;
            colEnd = expandInfo.IndexOf(";", colEnd) + 1;
            colBeg = colEnd;
            colEnd = expandInfo.IndexOf(";", colEnd);
            while (colEnd != -1)
            {
                DataRow dr = dataTable.NewRow();
                string substr = expandInfo.Substring(colBeg, colEnd - colBeg);

                int j = -1;
                int k = -1;
                int m = -1;
                // Each segment is split from its end: j is the last ':', k is the ':' before it,
                // and m is the last '\' before k. If any of them is missing, the loop stops, so
                // the later segments are dropped too.
                j = substr.LastIndexOf(":");
                if (j == -1)
                {
                    break;
                }
                k = substr.LastIndexOf(":", j - 1);
                if (k == -1)
                {
                    break;
                }
                m = substr.LastIndexOf("\\", k - 1);
                if (m == -1)
                {
                    break;
                }

                // For the segment C:\Dir\Sub\N:2:15 this gives name N, count 2, entry 15 and
                // location \Dir\Sub, which the replace below turns into |Dir|Sub; location starts
                // at index 2, after the first two characters.
                string name = substr.Substring(m + 1, k - (m + 1));
                string count = substr.Substring(k + 1, j - (k + 1));
                string location = substr.Substring(2, m - 2);
                string entryNo = substr.Substring(j + 1, substr.Length - (j + 1));
                int tabPosition = -1;
                tabPosition = location.IndexOf("\\");
                if (tabPosition != -1)
                {
                    location = location.Replace("\\", "|");
                }

                dr[0] = name;
                dr[1] = count;
                dr[2] = location;
                entryId.Add(entryNo);
                dataTable.Rows.Add(dr);

                // Moves past the consumed ';' so the next search finds the following segment.
                colBeg = colEnd = colEnd + 1;
                colEnd = expandInfo.IndexOf(";", colEnd);
            }

            return true;
        }

        protected override void OnInitDialog()
        {
            base.OnInitDialog();
            this.dataGrid = this.Find("IDC_Grid", true) as Hnc.Controls.Widgets.DataGrid;
            this.GridImpl.HeadersVisibility = System.Windows.Controls.DataGridHeadersVisibility.Column;
            this.GridImpl.HorizontalScrollBarVisibility = System.Windows.Controls.ScrollBarVisibility.Visible;
            this.GridImpl.VerticalScrollBarVisibility = System.Windows.Controls.ScrollBarVisibility.Visible;
            this.GridImpl.GridLinesVisibility = System.Windows.Controls.DataGridGridLinesVisibility.None;
            this.GridImpl.SelectionMode = System.Windows.Controls.DataGridSelectionMode.Extended;
            this.GridImpl.SelectionUnit = System.Windows.Controls.DataGridSelectionUnit.FullRow;
            this.GridImpl.CanUserAddRows = false;
            this.GridImpl.EnableColumnVirtualization = true;
            this.GridImpl.EnableRowVirtualization = true;
            this.GridImpl.CanUserResizeRows = false;
            this.GridImpl.CanUserResizeColumns = true;
            this.GridImpl.CanUserReorderColumns = false;
            this.GridImpl.CanUserSortColumns = false;
            this.GridImpl.MinColumnWidth = 72;

            //首行为列
            if (this.Set.ItemExist((int)ItemId.expandInfo))
            {
                // expandInfo stays empty when the item is missing, so FillRecord finds no records.
                this.expandInfo = this.Set.GetString((int)ItemId.expandInfo);
            }
            this.dataTable = new DataTable();
            this.FillHeader(this.dataTable);
            this.FillRecord(this.dataTable);

            // 设置第一行选中
            this.GridImpl.ItemsSource = this.dataTable.DefaultView;
            // Selecting row 0 means both getters return the first contact unless the user changes
            // the selection.
            this.GridImpl.SelectedIndex = 0;
        }

        // 获取当前选中的联系人名称
        public virtual string GetSelectedContact()
        {
            String szName = "";
            //获取选择控件所在行数据
            int rowNo = this.GridImpl.SelectedIndex;
            // A negative index means nothing is selected, so an empty name is returned.
            if (rowNo < 0)
            {
                return szName;
            }
            DataRow dr = this.dataTable.Rows[rowNo];
            if (dr != null)
                szName = dr[0].ToString();
            return szName;
        }

        // 根据选择控件位置,获得entryID
        public virtual String GetSelectedEndtryID()
        {
            int dataRow = this.GridImpl.SelectedIndex;
            string entry = "";
            // The bounds check returns an empty id when nothing is selected or when the index is
            // past the end of entryId.
            if (0 <= dataRow && dataRow < this.entryId.Count)
            {
                entry = entryId[dataRow];
            }
            return entry;
        }
    }
}
