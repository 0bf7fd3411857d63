/*
 * Lets the user apply a setting to all sections or only to selected ones, and edit one section's
 * parameter set through the PageNumPos action. OnInitDialog builds one list row per entry of the
 * ScsPageNumberTypeArray item and picks range type 0 or 1 from which entries are non-zero.
 * Double-clicking a row opens the action dialog on a clone of that section's set under
 * StartingPageNumberSet and, if accepted, stores it and selects the row. UpdateData, run on a
 * range change and on OK, turns the range type and selection back into the array.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using HncParameterSetModule;
using Hnc.Office.Dlg;

namespace Hwp.Dlg
{
	/// <summary>
	/// 프레젠테이션 적용 범위 대화 상자
	/// </summary>
	internal sealed class PresentRangeDlg : ParameterSetDlg
	{
		#region Variables
		/// <summary>
		/// Item keys and ids used with Set and the action manager; PageNumbers serves as an item
		/// key inside the cloned section set.
		/// </summary>
		private const int ScsPageNumberType = 28672;
		private const int StartingPageNumberSet = 28673;
		private const int ScsPageNumberTypeArray = 28674;
		private const int PageNumbers = 3;
		private const int PageNumPos = 35025;
		private const int HCIPageNumPos = 537;

		/// <summary>
		/// 현재 선택된 적용 범위
		/// </summary>
		int curType = 0;

		/// <summary>
		/// 구역 목록
		/// </summary>
		Hnc.Controls.Widgets.ListView SectionList;

		/// <summary>
		/// 적용 범위 종류
		/// </summary>
		Radio Type;
		#endregion Variables

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="engine">
		/// An object.
		/// </param>
		public PresentRangeDlg( Engine engine )
			: base( engine, "hwp_change_present_range_dlg.xml" )
		{

		}

		/// <summary>
		/// 대화 상자가 초기화 될때
		/// </summary>
		protected override void OnInitDialog()
		{
			base.OnInitDialog();
			SectionList = Find("IDC_PresentationSectionList", true) as Hnc.Controls.Widgets.ListView;
			Type = Find("IDC_PresentationRangeType", true) as Radio;

			// allTrue ends false if any entry is zero, and selectedInx gets the index of each
			// non-zero entry. Example: entries 1,0,1 give rows labelled 1,2,3, selection {0,2} and
			// allTrue false. With no array item there are no rows and the selection stays empty.
			bool allTrue = true;
			List<int> selectedInx = new List<int>();
			if (Set.ItemExist(ScsPageNumberTypeArray))
			{
				HncParameterSetModule.HncParameterArray pageNumArray =
									Set.GetItemArray(ScsPageNumberTypeArray);
				int arrayCount = pageNumArray.GetCount();
				for (int i = 0; i < arrayCount; i++)
				{
					string[] row = new string[] { (i + 1).ToString() };
					SectionList.AddRow(row);
					if (pageNumArray.GetInt(i) != 0)
						selectedInx.Add(i);
					else
						allTrue = false;
				}
			}
			SectionList.ItemDbClicked += new RoutedEventHandler(SectionListItemDbClicked);

			SectionList.SelectedIndexes = selectedInx;

			ISelectEditable type = Type as ISelectEditable;
			if (type != null)
			{
				// All entries set or none set both map to type 0 with the list disabled; only a
				// partial selection maps to type 1 and enables it. curType records the choice for
				// TypeCommanding.
				if (allTrue == true || selectedInx.Count == 0)
				{
					curType = type.SelectedIndex = 0;
					SectionList.IsEnabled = false;
				}
				else
				{
					curType = type.SelectedIndex = 1;
					SectionList.IsEnabled = true;
				}
			}

			// Attached after curType is set, so a Commanding for the index already chosen returns
			// early in TypeCommanding.
			Type.Commanding += this.TypeCommanding;
		}

		/// <summary>
		/// 구역 목록의 항목을 두 번 눌렀을 때의 Handler입니다. 
		/// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">RoutedEventArgs</param>
		private void SectionListItemDbClicked(object sender, RoutedEventArgs e)
		{
			HncParameterSetModule.HncAction numberAction =
							HwpActionManager.GetInstance().CreateAction(
							PageNumPos);
			int sectionCount = 0;
			int index = -1;
			HncParameterSetModule.HncParameterSet item = null;
			HncParameterSetModule.HncParameterSet root;
			HncParameterSetModule.HncParameterSet newItem =
								new HncParameterSetModule.HncParameterSet(
								HCIPageNumPos);

			object row = null;
			System.Windows.Controls.ListViewItem itemSource = e.OriginalSource as System.Windows.Controls.ListViewItem;
			if (Set.ItemExist(StartingPageNumberSet) == false)
				return;
			root = Set.GetItemSet(StartingPageNumberSet);

			// The clicked row's first cell is read through its DataRowView and then matched
			// against each row's cell 0 with object ==, which compares references.
			if (itemSource != null)
			{
				System.Data.DataRowView view = itemSource.Content as System.Data.DataRowView;
				if (view != null)
					row = view.Row[0];
			}
			// If no row matches, sectionCount stays 0 and index stays -1, so section 0's set is
			// edited and the selection is not changed.
			for (int i = 0; i < SectionList.RowCount; i++) 
			{
                if (row == null)
                    break;
				if (row == SectionList.GetItem(i, 0, false))
				{
					index = sectionCount = i;
					break;
				}
			} 
			// The section's own set under root is used when present; otherwise the
			// ScsPageNumberType set is cloned instead.
			if (root.ItemExist(sectionCount))
				item = root.GetItemSet(sectionCount);

			if (item == null)
				item = Set.GetItemSet(ScsPageNumberType);

			// Editing happens on a clone, so a cancelled popup leaves the stored set untouched;
			// the PageNumbers item exists only for the popup and is removed before storing.
			item.Clone(newItem);
			newItem.SetInt(PageNumbers, 5,  1);
			
			// A result of 1 commits the clone into root at sectionCount; any other result disposes
			// it and resets index so the selection is kept.
			if (numberAction.PopupDlg(newItem) == 1)
			{
				newItem.RemoveItem(PageNumbers);
				root.SetItemSet(sectionCount, newItem);
			}
			else
			{
				newItem.Dispose();
				index = -1;
			}
			numberAction.Dispose();

			// A committed edit also selects its row by appending index to the current selection.
			if (index != -1)
			{
				List<int> changedSelectedInx = new List<int>();
				changedSelectedInx.AddRange(SectionList.SelectedIndexes);
				changedSelectedInx.Add(index);
				SectionList.SelectedIndexes = changedSelectedInx;
			}
		}

		/// <summary>
		/// 적용 범위를 바꾸는 Handler입니다.
		/// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
		private void TypeCommanding(object sender, EventArgs e)
		{
			// Nothing happens when the index is unchanged; otherwise only type 1 enables the list,
			// and UpdateData rewrites the array at once.
			int newInx = GetRangeType();
			if (curType == newInx)
				return;
			
			if (newInx == 1)
				SectionList.IsEnabled = true;
			else
				SectionList.IsEnabled = false;

			curType = newInx;
			UpdateData();
		}

		/// <summary>
		/// 적용 범위를 반환합니다
		/// </summary>
		/// <returns>적용 범위</returns>
		private int GetRangeType()
		{
			// Falls back to 0 when Type is not ISelectEditable, which UpdateData treats as every
			// row.
			ISelectEditable type = Type as ISelectEditable;
			if (type == null)
				return 0;
			return type.SelectedIndex;
		}

		/// <summary>
		/// 설정된 파라미터 갱신
		/// </summary>
		private void UpdateData()
		{
			int compareIndex = 0;
			HncParameterSetModule.HncParameterArray Pagenums =
				new HncParameterSetModule.HncParameterArray(SectionList.RowCount);
			// Builds one flag per row. At index 0 every row gets 1; otherwise rows get 1 only
			// where selected. With selection {1,3} over 5 rows this writes 0,1,0,1,0.
			if(GetRangeType() == 0)
			{
				for (; compareIndex < SectionList.RowCount; compareIndex++)
					Pagenums.SetInt(compareIndex, 6, 1);
			}
			else
			{
				IList<int> selectedIndex = SectionList.SelectedIndexes;
				for (; compareIndex < SectionList.RowCount; compareIndex++)
					Pagenums.SetInt(compareIndex, 6, selectedIndex.Contains(compareIndex) ? 1 : 0);
			}

			// Replaces the whole array item, in the same one-flag-per-row form that OnInitDialog
			// reads.
			Set.SetItemArray(ScsPageNumberTypeArray, Pagenums);
		}

		/// <summary>
		/// OK가 눌려진 경우 
		/// </summary>
		protected override void OnOK()
		{
			// Nothing in this class calls UpdateData when only the list selection changes, so this
			// refresh puts the final selection into Set before the base OK handling.
			UpdateData();
			base.OnOK();
		}
	}
}
