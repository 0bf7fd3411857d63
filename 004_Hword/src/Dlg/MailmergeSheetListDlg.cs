/*
 * Shows the sheets of a mail-merge data file as rows of a read-only grid, and lets the caller ask
 * which sheet the user picked. OnInitDialog reads a semicolon-separated name list and a file path
 * from the parameter set. It builds a DataTable through FillHeader and then FillRecord, binds the
 * table's default view to the grid and selects the first row. FillRecord also fills sheetName in
 * row order, so GetSelectedSheetName can turn the grid's selected index straight into a name.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Hnc.Controls;
using Hnc.Controls.Panels;
using Hnc.Controls.Views;
using Hnc.Office.Dlg;
using HncParameterSetModule;

namespace Hword.Dlg
{
    /// <summary>자 동화우편물</summary>
    public class MailmergeSheetListDlg : ParameterSetDlg
	{
		/// <summary>
		///     ItemId
		/// </summary>
		public enum ItemId
		{
			/// <summary>
			///     expandInfo
			/// </summary>
			expandInfo = 0,
			/// <summary>
			///     filePath
			/// </summary>
			filePath = 1,
		}

		/// <summary>
		///     SetId
		/// </summary>
		public enum SetId
		{
			/// <summary>
			///     SheetList
			/// </summary>
			SheetList = 0,
		}

	    /// <summary>자 MailmergeSheetListDlg</summary>
        public MailmergeSheetListDlg(Engine engine)
            : base(engine, "hword_mailmerge_sheetlist_dlg.xml")
	    {
            // Created here, before OnInitDialog runs, so that FillRecord can append to it.
            sheetName = new List<string>();
	    }

        /// <summary>자 Dispose</summary>
		protected override void Dispose(bool disposing)
		{
            // The flag turns a second Dispose call into a no-op, so the base is disposed only
            // once.
            if (disposed)
                return;

			base.Dispose(disposing);

			disposed = true;
		}

	    //Header, Column을 추가함
		private bool FillHeader(DataTable dataTable)
		{
            //Column
			List<string> headerItems = new List<string>();
            headerItems.Add(Engine.StringManager.GetString("IDS_Name", false));
			headerItems.Add(Engine.StringManager.GetString("IDS_Explanation", false));
			headerItems.Add(Engine.StringManager.GetString("IDS_ModifiedDate", false));
			headerItems.Add(Engine.StringManager.GetString("IDS_CreateDate", false));			
			headerItems.Add(Engine.StringManager.GetString("IDS_ShapeWSType", false));

			// Columns are added in this order, and FillRecord writes its cells by the same
			// positions, 0 to 4.
			int nCount = headerItems.Count;
			for (int i = 0; i < nCount; i++)
			{
				string header = headerItems[i];
				DataColumn c = new DataColumn(header);
				c.ReadOnly = true;
				dataTable.Columns.Add(c);
			}

			return true;
		}

	    //Record를 추가함
		private bool FillRecord(DataTable dataTable)
		{
		    // Both dates shown in every row come from this one file, so all sheets share the same
		    // creation and modification times.
		    FileInfo fileInfo = new FileInfo(filePath);
            DateTime updateTime = fileInfo.CreationTime;
		    DateTime modifyTime = fileInfo.LastWriteTime;

		    String updateDate = updateTime.ToString();
		    String modifyDate = modifyTime.ToString();

		    int currentPos = 0;
		    // Each name must end with ';'. For "Sheet1;Sheet2;" the loop yields "Sheet1" and
		    // "Sheet2", while for "A;B" only "A" is listed because no ';' follows "B".
		    int currentIndex = expandInfo.IndexOf(";", 0);
            while (currentIndex != -1)
            {
                DataRow row = dataTable.NewRow();
                String name = expandInfo.Substring(currentPos, currentIndex - currentPos);
		        // Stored without the trailing space that the grid cell gets, and in the same order
		        // as the rows, so a row index is also an index into this list.
		        sheetName.Add(name);

                row[0] = name + " ";
                row[1] = " ";
                // Column 2 takes the last write time and column 3 the creation time, matching the
                // order of the modified-date and create-date headers.
                row[2] = modifyDate;
                row[3] = updateDate;
                row[4] = "TABLE";

                dataTable.Rows.Add(row);

                // Steps past the ';' so that the next search starts at the following name.
                currentPos = currentIndex + 1;
                currentIndex = expandInfo.IndexOf(";", currentPos);
            }

			return true;
		}

        /// <summary>자 OnInitDialog</summary>
		protected override void OnInitDialog()
		{
			base.OnInitDialog();

            dataGrid = this.Find("IDC_Grid", true) as Hnc.Controls.Widgets.DataGrid;

            ((DataGrid)dataGrid.GetImpl()).HeadersVisibility = DataGridHeadersVisibility.Column;
            ((DataGrid)dataGrid.GetImpl()).HorizontalScrollBarVisibility = ScrollBarVisibility.Visible;
            ((DataGrid)dataGrid.GetImpl()).VerticalScrollBarVisibility = ScrollBarVisibility.Visible;
            ((DataGrid)dataGrid.GetImpl()).GridLinesVisibility = DataGridGridLinesVisibility.None;
            ((DataGrid)dataGrid.GetImpl()).SelectionMode = DataGridSelectionMode.Extended;
            ((DataGrid)dataGrid.GetImpl()).SelectionUnit = DataGridSelectionUnit.FullRow;
            ((DataGrid)dataGrid.GetImpl()).CanUserAddRows = false;
            ((DataGrid)dataGrid.GetImpl()).EnableColumnVirtualization = true;
            ((DataGrid)dataGrid.GetImpl()).EnableRowVirtualization = true;
            ((DataGrid)dataGrid.GetImpl()).CanUserResizeRows = false;
            ((DataGrid)dataGrid.GetImpl()).CanUserResizeColumns = true;
            ((DataGrid)dataGrid.GetImpl()).CanUserReorderColumns = false;
            ((DataGrid)dataGrid.GetImpl()).CanUserSortColumns = false;
            ((DataGrid)dataGrid.GetImpl()).MinColumnWidth = 72;

            // Each item is read only when it exists in the set; otherwise the field keeps its
            // current value.
            if (Set.ItemExist((int)ItemId.expandInfo))
                expandInfo = Set.GetString((int)ItemId.expandInfo);

            if (Set.ItemExist((int)ItemId.filePath))
                filePath = Set.GetString((int)ItemId.filePath);
            
            // The header must be filled before the records, because each new row takes its layout
            // from the table's columns.
            DataTable dataTable = new DataTable();
            FillHeader(dataTable);
            FillRecord(dataTable);

            ((ItemsControl)dataGrid.GetImpl()).ItemsSource = dataTable.DefaultView;          
            ((Selector)dataGrid.GetImpl()).SelectedIndex = 0;
		}

	    public virtual String GetSelectedSheetName()
        {
            // The selected index maps straight into sheetName because rows and names were added in
            // the same order, and the grid does not allow sorting or reordering.
            int selectedIndex = ((Selector)dataGrid.GetImpl()).SelectedIndex;
		    return sheetName[selectedIndex];
		}

		private Hnc.Controls.Widgets.DataGrid dataGrid;
        /// <summary>
        /// Raw sheet list as read from the parameter set, with one name in each ';'-terminated
        /// segment.
        /// </summary>
        private String expandInfo;
		private String filePath;

        private Brush dataRangeBrush = new SolidColorBrush(System.Windows.Media.Color.FromArgb(30, 9, 145, 92));
        private Brush noDataRangeBrush = new SolidColorBrush(System.Windows.Media.Color.FromArgb(0x00, 0xff, 0xff, 0xff));
		private Brush dataGridBrush = new SolidColorBrush(System.Windows.Media.Color.FromArgb(0xff, 180, 180, 180));
        private List<String> sheetName;

        private bool disposed;
	}
}
