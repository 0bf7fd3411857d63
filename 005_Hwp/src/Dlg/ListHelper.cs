/*
 * Index-based item helpers for ListView and List views. ListView items live in the native
 * implementation's DataTable, and every call works on column 0 only, writing or reading either a
 * Data object or a plain string depending on the column's type. List insertion goes through the
 * List widget itself, and every insert returns the resulting item count.
 */
using Hnc.Controls;
using Hnc.Controls.Native;
using Hnc.Controls.Widgets;
using System;

namespace Hwp.Dlg
{
	internal sealed class ListViewHelper
	{
		public static string GetItemText(ListView listview, int index)
		{
			var impl = (ListViewImpl)listview.GetNativeImpl();
			int rows = listview.RowCount;
			// col is always 0, so this check fails only when the row is past the end or the header
			// has no columns; a missing header counts as one column.
			int cols = impl.Header != null ? impl.Header.Count : 1;
			int row = index;
			int col = 0;

			// 잘못된 인자
			if (row >= rows || col >= cols)
			{
				return null;
			}

			// 검색
			return GetCaption(impl.DataTable, row, col);
		}
		public static bool SetItemText(ListView listview, int index, string text)
		{
			var impl = (ListViewImpl)listview.GetNativeImpl();
			int rows = listview.RowCount;
			int cols = impl.Header != null ? impl.Header.Count : 1;
			int row = index;
			int col = 0;
			bool result = false;
			// 잘못된 인자
			if (row < rows && col < cols)
			{
				SetItem(impl.DataTable, row, col, text);
				result = true;
			}

			return result;
		}
		public static int insertItem(ListView listview, int index, Data data)
		{
			var impl = (ListViewImpl)listview.GetNativeImpl();
			int rows = listview.RowCount;
			int cols = impl.Header != null ? impl.Header.Count : 1;
			int row = index;
			int col = 0;
			int result = 0;
			var text = data.Caption;
			var image = data.Image;

			// -1이면 마지막에 추가
			if (row == -1)
				row = rows;

			// -1 becomes the row count so the row is appended, and larger indexes are clamped to
			// that count. For example, with 2 rows and index 5, the row is inserted at position 2
			// and 3 is returned. A header with zero columns inserts nothing and returns 0.
			if (col < cols)
			{
				row = row > rows ? rows : row;

				if (col > 0)
				{
					// 기존 Row에 축가
					if (row < rows)
						SetItem(impl.DataTable, row, col, text, image);
				}
				else
				{
					// 항목 추가
					if (rows == 0)
						impl.DataTable.Rows.Add(impl.DataTable.NewRow());
					else
						impl.DataTable.Rows.InsertAt(impl.DataTable.NewRow(), row);
					SetItem(impl.DataTable, row, col, text, image);
				}

				// 항목 수
				result = listview.RowCount;
			}

			return result;
		}

		public static bool DeleteItem(ListView listview, int index)
		{
			if (index >= 0 && index < listview.RowCount)
			{
				listview.RemoveRow(index);
				return true;
			}

			return false;
		}

		private static void SetItem(System.Data.DataTable table, int row, int col, string caption, Image image = null)
		{
			// A column of any type other than Data or string is left untouched.
			if (table.Columns[col].DataType == typeof(Data))
				table.Rows[row][col] = new Data(caption, image, null);
			else if (table.Columns[col].DataType == typeof(string))
				table.Rows[row][col] = caption;
		}

		private static string GetCaption(System.Data.DataTable table, int row, int col)
		{
			if (table.Columns[col].DataType == typeof(Data))
			{
				var data = table.Rows[row][col] as Data;
				return data.Caption;
			}
			else if (table.Columns[col].DataType == typeof(string))
				return (table.Rows[row][col] as string);

			return null;
		}
	}

	internal sealed class ListHelper
	{
		public static int InsertItem(List list, int index, Data data)
		{
			var impl = (ListImpl)list.GetNativeImpl();
			var text = data.Caption;

			if (index == -1)
				list.AddItem(data);
			else
			{
				index = Math.Max(index, 0);
				index = Math.Min(index, list.ItemsCount);
				list.InsertItem(index, data);
			}

			return list.ItemsCount;
		}
	}
}
