/*
 * Shows the mail-merge recipients as a read-only grid and lets a caller refresh it. OnInitDialog
 * configures the grid and reads two arrays from the dialog's parameter set: one holds column
 * names, the other holds records whose values are lists of strings. FillHeader turns the names
 * into unique columns and FillRecord adds one row per record. The table's default view is then
 * bound to the grid. The sort button only raises onSort. A subscriber can call Refresh later with
 * a new set, and the whole table is rebuilt. OK is routed to the cancel path.
 */
using System;
using System.Text;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using HncParameterSetModule;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;
using System.Windows.Media;
using Application = System.Windows.Application;
using MessageBox = Hnc.Controls.MessageBox;
using DataGrid = Hnc.Controls.Widgets.DataGrid;
using Button = Hnc.Controls.Widgets.Button;

namespace Hword.Dlg
{
    public class EditRecipientListDlg : ParameterSetDlg
    {
        public enum ItemId
        {
            Header,
            Records,
            Type,
            Query
        }
        public enum SetId
        {
            Main,
        }
        /// <summary>
        /// Raised with null event arguments when the sort button is commanded. The dialog does no
        /// sorting itself.
        /// </summary>
        public event RoutedEventHandler onSort;

        private DataGrid dataGrid;
        private HncParameterArray Header;
        private HncParameterArray Records;
        Brush dataRangeBrush = new SolidColorBrush(Color.FromArgb(30, 9, 145, 92));
        Brush noDataRangeBrush = new SolidColorBrush(Color.FromArgb(0, 255, 255, 255));
        Brush dataGridBrush = new SolidColorBrush(Color.FromArgb(255, 180, 180, 180));

      
        private bool disposed;

        public EditRecipientListDlg(Engine engine)
            : base(engine, "hword_mailmerge_recipients_dlg.xml")
        {
        }

        /// <summary>
        /// The disposed flag makes repeated calls pass to the base only once.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposed)
                return;
            base.Dispose(disposing);
            disposed = true;
        }

        /// <summary>
        /// Empty names become "F" plus the 1-based position. A name that already exists gets the
        /// first free numeric suffix. For example, "Name", "" and "Name" become "Name", "F2" and
        /// "Name1"; if "Name1" is also taken, the suffix goes on to "Name2". The method returns
        /// true in every case.
        /// </summary>
        private bool FillHeader(DataTable dataTable, HncParameterArray header)
        {
            int count = header.GetCount();
            for (int i = 0; i < count; i++)
            {
                string columnName = header.GetString(i);
                if (string.IsNullOrEmpty(columnName))
                {
                    columnName = "F";
                    columnName += (i + 1).ToString();
                }
                int nIndex = 1;
                string tempString = columnName;
                while (dataTable.Columns.Contains(tempString))
                {
                    tempString = columnName + nIndex.ToString();
                    nIndex++;
                }
                columnName = tempString;
                DataColumn item = new DataColumn(columnName);
                item.ReadOnly = true;
                dataTable.Columns.Add(item);
            }

            return true;
        }

        /// <summary>
        /// Values are placed by position, so value j goes into column j. A record with more values
        /// than there are columns has no column for the excess. A record with fewer values leaves
        /// the remaining cells empty (DBNull).
        /// </summary>
        private bool FillRecord(DataTable dataTable, HncParameterArray records)
        {
            int count = records.GetCount();
            for (int i = 0; i < count; i++)
            {
                HncParameterArray record = records.GetItemArray(i);
                int textCount = record.GetCount();
               
                DataRow item = dataTable.NewRow();
                for (int j = 0; j < textCount; j++)
                {
                    string text = record.GetString(j);
                    // Empty or null values are stored as a single space.
                    if (String.IsNullOrEmpty(text))
                        text = " ";
                    item[j] = text;
                }
                dataTable.Rows.Add(item);
            }
            return true;
        }

        private void sortButton_Commanding(object sender, EventArgs e)
        {
            if (this.onSort != null)
                this.onSort(this, null);
        }

        protected override void OnInitDialog()
        {
            base.OnInitDialog();

            // The grid is set up for browsing only: whole-row extended selection, no new-row
            // placeholder, no row resizing and no column reordering or header sorting. Sorting is
            // requested through the sort button instead.
            dataGrid = this.Find("IDC_Grid", true) as DataGrid;
            ((System.Windows.Controls.DataGrid)dataGrid.GetImpl()).HeadersVisibility = DataGridHeadersVisibility.Column;
            ((System.Windows.Controls.DataGrid)dataGrid.GetImpl()).HorizontalScrollBarVisibility = ScrollBarVisibility.Visible;
            ((System.Windows.Controls.DataGrid)dataGrid.GetImpl()).VerticalScrollBarVisibility = ScrollBarVisibility.Visible;
            ((System.Windows.Controls.DataGrid)dataGrid.GetImpl()).GridLinesVisibility = DataGridGridLinesVisibility.None;
            ((System.Windows.Controls.DataGrid)dataGrid.GetImpl()).RowHeaderWidth = 30;
            ((System.Windows.Controls.DataGrid)dataGrid.GetImpl()).ColumnWidth = 72;
            ((System.Windows.Controls.DataGrid)dataGrid.GetImpl()).SelectionMode = DataGridSelectionMode.Extended;
            ((System.Windows.Controls.DataGrid)dataGrid.GetImpl()).SelectionUnit = DataGridSelectionUnit.FullRow;
            ((System.Windows.Controls.DataGrid)dataGrid.GetImpl()).CanUserAddRows = false;
            ((System.Windows.Controls.DataGrid)dataGrid.GetImpl()).EnableColumnVirtualization = true;
            ((System.Windows.Controls.DataGrid)dataGrid.GetImpl()).EnableRowVirtualization = true;
            ((System.Windows.Controls.DataGrid)dataGrid.GetImpl()).CanUserResizeRows = false;
            ((System.Windows.Controls.DataGrid)dataGrid.GetImpl()).CanUserResizeColumns = true;
            ((System.Windows.Controls.DataGrid)dataGrid.GetImpl()).CanUserReorderColumns = false;
            ((System.Windows.Controls.DataGrid)dataGrid.GetImpl()).CanUserSortColumns = false;
            // This reads index 0 of the set, the same index as ItemId.Header. The record array
            // comes from ItemId.Records.
            Header = this.Set.GetItemArray((int)SetId.Main);
            Records = this.Set.GetItemArray((int)ItemId.Records);
            DataTable dataTable = new DataTable();
            FillHeader(dataTable, Header);
            FillRecord(dataTable, Records);

            ((System.Windows.Controls.DataGrid)dataGrid.GetImpl()).ItemsSource = dataTable.DefaultView;

            
            Button sortButton = this.Find("IDC_Sort", true) as Button;
            if (sortButton != null)
            {
                sortButton.Commanding += new EventHandler(sortButton_Commanding);
            }

        }
        /// <summary>
        /// This must run after OnInitDialog, because it uses the grid found there. An array missing
        /// from the new set keeps its previous value, and the table is rebuilt from scratch each
        /// time.
        /// </summary>
        public void Refresh(HncParameterSet set)
        {
            if (set.ItemExist((int)EditRecipientListDlg.ItemId.Header))
                Header = set.GetItemArray((int)EditRecipientListDlg.ItemId.Header);
            if (set.ItemExist((int)EditRecipientListDlg.ItemId.Records))
                Records = set.GetItemArray((int)EditRecipientListDlg.ItemId.Records);
            DataTable dataTable = new DataTable();
            FillHeader(dataTable, Header);
            FillRecord(dataTable, Records);
            ((System.Windows.Controls.DataGrid)dataGrid.GetImpl()).ItemsSource = dataTable.DefaultView;
        }

        /// <summary>
        /// Confirming goes through OnCancel, so OK and cancel end the dialog the same way.
        /// </summary>
        protected override void OnOK()
        {
            OnCancel();
        }
    }
}
