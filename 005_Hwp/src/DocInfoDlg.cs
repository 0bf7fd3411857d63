/*
 * Drives the document-information dialog. Both face-name lists get font-type icons, and the value
 * columns of the statistics list are right-aligned. The user-defined method UDM_SetStatisticData
 * refills the statistics table from a parameter set. Rows are added directly to the native list
 * view's DataTable, one per statistic, each holding a localized name and the value with its
 * localized unit. When selection statistics are supplied, each row also gets a third column with
 * the value for the selected part.
 */
using System;
using Hnc.Controls;
using Hnc.Controls.Native;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using XControlLib;
using Hnc.Controls.Views;

namespace Hwp {
	/// <summary>
	/// 문서 정보 Dlg
	/// </summary>
	sealed class DocInfoDlg : Hwp.XControl.Dialog {
		public DocInfoDlg(Engine engine)
			: base(engine, "common_docinfo_dlg_hwp.xml", "DocInfoDlg") {
		}

		protected override void OnInitDialog() {
			base.OnInitDialog();
			// 문서 개체 수와 문서 현황 리스트의 헤더 가운데 정렬
			var listViewStat = Find("DocSummeryStatDlg::IDC_DocVolume", true) as ListView;
			// Columns 1 and 2 hold values. The check for at least three headers keeps both indexes
			// valid.
			if (listViewStat != null && (listViewStat.Header.Count >= 3)) {
				listViewStat.Header[1].TextAlign = System.Windows.TextAlignment.Right;
				listViewStat.Header[2].TextAlign = System.Windows.TextAlignment.Right;
			}
		}

		protected override void OnInitControl(Hnc.Controls.Views.View view) {
			// Both face-name lists get the same kind of icon data source, each with its own
			// instance.
			if (view.Id == "DocSummeryFontDlg::IDC_USE_FACENAME") {
				var datasource = new DataSource(Engine);
				datasource.ImageSource = "dlg_font_type.png";
				datasource.ItemHeight = 14;
				datasource.ItemWidth = 15;
				SetControlDataSource(view.Id, datasource);
			} else if (view.Id == "DocSummeryFontDlg::IDC_NOTUSE_FACENAME") {
				var datasource = new DataSource(Engine);
				datasource.ImageSource = "dlg_font_type.png";
				datasource.ItemHeight = 14;
				datasource.ItemWidth = 15;
				SetControlDataSource(view.Id, datasource);
			}
		}

		/// <summary>
		/// Only UDM_SetStatisticData is handled; any other method name returns false.
		/// </summary>
		protected override bool OnUserDefinedMethod(string method, ref HncParameterSet args, ref HncParameterSet result) {
			if (method == "UDM_SetStatisticData") {
				var listViewStat = Find("DocSummeryStatDlg::IDC_DocVolume", true) as ListView;
				var nativeImpl = (ListViewImpl)listViewStat.GetNativeImpl();

				// Item 1 is a nonzero flag for an HWPX file, and items 2 to 10 are the statistic
				// strings for the whole document.
				bool isHwpxFile = (args.GetInt(1) != 0);
				string num = args.GetString(2); // IDC_DocVolume_Num 
				string char_withsp = args.GetString(3); // IDC_DocVolume_Char_WithSpace
				string char_nosp = args.GetString(4);
				string word = args.GetString(5); // IDC_DocVolume_Word
				string line = args.GetString(6); // IDC_DocVolume_Line
				string para = args.GetString(7); // IDC_DocVolume_Para
				string page = args.GetString(8); // IDC_DocVolume_Page
				string page_200 = args.GetString(9); // IDC_DocVolume_Paper_200_100
				string table = args.GetString(10); // IDC_DocVolume_Table 

				// Existing rows are cleared first, so each call replaces the whole table.
				nativeImpl.DataTable.Rows.Clear();

				// Item 12, when present, is a nested set that holds the selection's values under
				// the same keys as the document values.
				bool selectNstatExt = args.ItemExist(12);
				if (selectNstatExt == false) {
					AddStatisticData(listViewStat, "IDS_CharacterWithSpace", char_withsp, "IDS_CharCount");
					AddStatisticData(listViewStat, "IDS_CharacterNoSpace", char_nosp, "IDS_CharCount");
					AddStatisticData(listViewStat, "IDS_HanjaCount", num, "IDS_CharCount");
					AddStatisticData(listViewStat, "IDS_Word", word, "IDS_Count");
					AddStatisticData(listViewStat, "IDS_Line", line, "IDS_LineCount");
					AddStatisticData(listViewStat, "IDS_Paragraphs", para, "IDS_Count");
					AddStatisticData(listViewStat, "IDS_Page", page, "IDS_PageCount");

					//hwpx
					if (isHwpxFile == false) {
						// The IDS_Wongoji200Character row is left out for HWPX files, so those
						// tables have one row fewer.
						AddStatisticData(listViewStat, "IDS_Wongoji200Character", page_200, "IDS_PaperCount");
					}

					AddStatisticData(listViewStat, "IDS_TableImageWordBox", table, "IDS_Count");

				}
				//선택 영역 통계 분석 확장.
				else {
					HncParameterSet nextSet = args.GetItemSet(12);

					string diff_num = nextSet.GetString(2);
					string diff_char_withsp = nextSet.GetString(3);
					string diff_char_nosp = nextSet.GetString(4);
					string diff_word = nextSet.GetString(5);
					string diff_line = nextSet.GetString(6);
					string diff_para = nextSet.GetString(7);
					string diff_page = nextSet.GetString(8);

					AddStatisticDataExt(listViewStat, "IDS_CharacterWithSpace", char_withsp, diff_char_withsp, "IDS_CharCount");
					AddStatisticDataExt(listViewStat, "IDS_CharacterNoSpace", char_nosp, diff_char_nosp, "IDS_CharCount");
					AddStatisticDataExt(listViewStat, "IDS_HanjaCount", num, diff_num, "IDS_CharCount");
					AddStatisticDataExt(listViewStat, "IDS_Word", word, diff_word, "IDS_Count");
					AddStatisticDataExt(listViewStat, "IDS_Line", line, diff_line, "IDS_LineCount");
					AddStatisticDataExt(listViewStat, "IDS_Paragraphs", para, diff_para, "IDS_Count");
					AddStatisticDataExt(listViewStat, "IDS_Page", page, diff_page, "IDS_PageCount");

					//hwpx
					if (isHwpxFile == false) {
						// Key 9 of the nested set is read only when its row is shown.
						string diff_page_200 = nextSet.GetString(9);
						AddStatisticDataExt(listViewStat, "IDS_Wongoji200Character", page_200, diff_page_200, "IDS_PaperCount");
					}

					string diff_table = nextSet.GetString(10);
					AddStatisticDataExt(listViewStat, "IDS_TableImageWordBox", table, diff_table, "IDS_Count");
				}

				return true;
			}
			return false;
		}

		/// <summary>
		/// Appends a new row and fills it by index. Column 0 gets the localized name, and column 1
		/// gets the value, a space and the localized unit, so a value of "120" becomes "120"
		/// followed by the unit text.
		/// </summary>
		private void AddStatisticData(ListView list, String nameResId, String value, String unitResId) {
			var nativeImpl = (ListViewImpl)list.GetNativeImpl();
			int index = nativeImpl.DataTable.Rows.Count;
			nativeImpl.DataTable.Rows.Add(nativeImpl.DataTable.NewRow());
			nativeImpl.DataTable.Rows[index][0] = Engine.StringManager.GetString(nameResId, false);
			nativeImpl.DataTable.Rows[index][1] = value + " " + Engine.StringManager.GetString(unitResId, false);
		}
		/// <summary>
		/// Works like AddStatisticData and also fills column 2 with the selection's value and the
		/// same unit, so the list view must have a third column.
		/// </summary>
		private void AddStatisticDataExt(ListView list, String nameResId, String value, String selectedValue, String unitResId) {
			var nativeImpl = (ListViewImpl)list.GetNativeImpl();
			int index = nativeImpl.DataTable.Rows.Count;
			nativeImpl.DataTable.Rows.Add(nativeImpl.DataTable.NewRow());
			nativeImpl.DataTable.Rows[index][0] = Engine.StringManager.GetString(nameResId, false);
			nativeImpl.DataTable.Rows[index][1] = value + " " + Engine.StringManager.GetString(unitResId, false);
			nativeImpl.DataTable.Rows[index][2] = selectedValue + " " + Engine.StringManager.GetString(unitResId, false);
		}
	}
}
