/*
 * Adapts an incremental-search combo box to XControl method calls. Invoke dispatches on the method
 * name, reads arguments from args starting at IP.ParamBegin, and writes any answer to
 * IP.ReturnValue in result. The handled calls cover the item list, selection, edit text and its
 * selected range, per-item data, searching and font sorting; any other name goes to the base
 * WidgetHelper. Invoke returns true for every name it handles here, even when an index is out of
 * range and nothing changes.
 */
using System;
using Hnc.Controls;
using Hnc.Controls.Manager;
using Hnc.Controls.Widgets;
using Hnc.Office.Controls.Widgets;
using HncParameterSetModule;
using XControlLib;

namespace Hwp.XControl {
	// XSearchComboBoxCtrl
	public class IncSearchComboHelper : WidgetHelper {
		private IncSearchCombo m_Combo;

		public IncSearchComboHelper(IncSearchCombo combo)
			: base(combo) {
			m_Combo = combo;
		}

		public override bool Invoke(string method, ref HncParameterSet args, ref HncParameterSet result) {
			if (method == "GetControlType") {
				result.SetInt(IP.ReturnValue, HncParameterSet.Vt_I4, (int) XControlType.ieXSearchComboBoxCtrl);
			} else if (method == "GetCount") {
				result.SetInt(IP.ReturnValue, HncParameterSet.Vt_I4, m_Combo.ItemsCount);
			} else if (method == "SetCurSel") {
				// The return value is read back from SelectedIndex after the assignment, not
				// copied from the argument.
				m_Combo.SelectedIndex = args.GetInt(IP.ParamBegin);
				result.SetInt(IP.ReturnValue, HncParameterSet.Vt_I4, m_Combo.SelectedIndex);
			} else if (method == "GetCurSel") {
				result.SetInt(IP.ReturnValue, HncParameterSet.Vt_I4, m_Combo.SelectedIndex);
			} else if (method == "ResetContent") {
				// Removing the items does not clear the edit text, so it is emptied separately.
				m_Combo.RemoveAll();
				((ITextEditable)m_Combo).Text = "";
			} else if (method == "AddString") {
				m_Combo.AddItem(new ItemData(args.GetString(IP.ParamBegin)));
				// AddString appends, so the new index is the count minus one: after adding a fifth
				// item it returns 4.
				result.SetInt(IP.ReturnValue, HncParameterSet.Vt_I4, m_Combo.ItemsCount - 1);
			} else if (method == "SetWindowText") {
				string s = args.GetString(IP.ParamBegin);
				((ITextEditable)m_Combo).Text = s;
			} else if (method == "GetWindowText") {
				result.SetString(IP.ReturnValue, ((ITextEditable)m_Combo).Text);
			} else if (method == "SetLimitText") {
				m_Combo.MaxLength = args.GetInt(IP.ParamBegin);
				// Here result may be null: the limit is always set, and 1 is returned only when
				// result exists.
				if (result != null)
					result.SetInt(IP.ReturnValue, HncParameterSet.Vt_I4, 1);
			} else if (method == "SetSel") {
				var start = args.GetInt(IP.ParamBegin);
				var end = args.GetInt(IP.ParamBegin + 1);
				// If either end is -1, all text is selected. Otherwise end is exclusive, so start
				// 2 and end 5 select three characters.
				if (start == -1 || end == -1)
					m_Combo.SelectAll();
				else
					m_Combo.Select(start, end - start);
				result.SetInt(IP.ReturnValue, HncParameterSet.Vt_I4, 1);
			} else if (method == "GetSel") {
				var start = m_Combo.SelectionStart;
				var length = m_Combo.SelectionLength;

				result.SetInt(IP.ReturnValue, HncParameterSet.Vt_I4, 1);
				// Start and end go to ParamBegin + 1 and ParamBegin + 2, with end computed as
				// start plus length.
				result.SetInt(IP.ParamBegin + 1, HncParameterSet.Vt_I4, start);
				result.SetInt(IP.ParamBegin + 2, HncParameterSet.Vt_I4, start + length);
			} else if (method == "InsertString") {
				var index = args.GetInt(IP.ParamBegin);
				// For an empty list, or an index below 0 or above the count, the string is
				// appended and its actual index is returned: inserting at 9 into 3 items adds at 3
				// and returns 3.
				if ((m_Combo.ItemsCount == 0) || (index < 0) || (index > m_Combo.ItemsCount)) {
					index = m_Combo.ItemsCount;
					m_Combo.AddItem(new ItemData(args.GetString(IP.ParamBegin + 1)));
				} else {
					m_Combo.InsertItem(index, new ItemData(args.GetString(IP.ParamBegin + 1)));
				}
				result.SetInt(IP.ReturnValue, HncParameterSet.Vt_I4, index);
			} else if (method == "InsertItem") {
				var index = args.GetInt(IP.ParamBegin); // index
				var caption = args.ItemExist(IP.ParamBegin + 1) ? args.GetString(IP.ParamBegin + 1) : null; // title
				var data = args.GetInt(IP.ParamBegin + 2); // data
				var imageIndex = args.GetInt(IP.ParamBegin + 3); // 이미지번호: DT_XCB_PROPERTY로 받아서 저장했던 번호

				// The image is looked up from the stored image number before the item is built,
				// whichever branch then adds it.
				var image = GetImage(imageIndex);
				if ((m_Combo.ItemsCount == 0) || (index < 0) || (index > m_Combo.ItemsCount)) {
					index = m_Combo.ItemsCount;
					m_Combo.AddItem(new ItemData(caption, image, data));
				} else {
					m_Combo.InsertItem(index, new ItemData(caption, image, data));
				}
				result.SetInt(IP.ReturnValue, HncParameterSet.Vt_I4, index);
			} else if (method == "DeleteString") {
				var index = args.GetInt(IP.ParamBegin);

				m_Combo.RemoveItemAt(index);
				result.SetInt(IP.ReturnValue, HncParameterSet.Vt_I4, 1);
			} else if (method == "GetLBTextLen") {
				var index = args.GetInt(IP.ParamBegin);
				// An index outside the list, such as -1 for no selection, leaves the return value
				// unset.
				if ((index >= 0) && (index < m_Combo.ItemsCount)) {
					// A null caption counts as length 0.
					result.SetInt(IP.ReturnValue, HncParameterSet.Vt_I4, (m_Combo.GetItemAt(index).Caption ?? "").Length);
				}
			} else if (method == "GetLBText") {
				var index = args.GetInt(IP.ParamBegin);
				if ((index >= 0) && (index < m_Combo.ItemsCount)) {
					result.SetString(IP.ReturnValue, m_Combo.GetItemAt(index).Caption);
				}
			} else if (method == "FindStringExact" || method == "FindString") {
				//FIND_STRINGEXACT: 단어 전체의 일치
				//FIND_STRING: 서로 시작하는 문자열의 일치
				var startItemIndex = args.GetInt(IP.ParamBegin);
				var str = args.GetString(IP.ParamBegin + 1);
				// -1 is written first, so it remains the answer when str is null or no item
				// matches.
				result.SetInt(IP.ReturnValue, HncParameterSet.Vt_I4, -1);

				if (str != null) {
					str = str.ToLower();
					// A negative start index begins the search at item 0.
					startItemIndex = Math.Max(startItemIndex, 0);
					for (var i = startItemIndex; i < m_Combo.ItemsCount; i++) {
						var item = m_Combo.GetItemAt(i).Caption ?? "";
						// Both sides are lowercased, making the match case-insensitive; an item
						// inserted without a caption compares as empty text.
						item = item.ToLower();

						var res = false;
						if (method == "FindStringExact") {
							res = (item == str);
						} else {
							// FindString matches a prefix: searching for "ab" finds "Abc", because
							// both sides are lowercased.
							res = ((item == str) ||
								((item.Length >= str.Length) && item.Substring(0, str.Length) == str));
						}

						if (res) {
							result.SetInt(IP.ReturnValue, HncParameterSet.Vt_I4, i);
							break;
						}
					}
				}
			} else if (method == "IsFocused") {
				result.SetInt(IP.ReturnValue, HncParameterSet.Vt_I4, m_Combo.GetNativeImpl().IsFocused ? 1 : 0);
			} else if (method == "SelectString") {
				// SelectString reuses FindStringExact, then reads the found index from the return
				// value slot and only selects when it is not negative.
				if (Invoke("FindStringExact", ref args, ref result)) {
					if (result.ItemExist(IP.ReturnValue)) {
						var item = result.GetInt(IP.ReturnValue);
						if (item >= 0) {
							m_Combo.SelectedIndex = item;
						}
					}
				}
			} else if (method == "GetItemData") {
				var index = args.GetInt(IP.ParamBegin);
				if ((index >= 0) && (index < m_Combo.ItemsCount)) {
					// An out-of-range index returns -1 here, whereas GetLBText leaves the slot
					// unset.
					result.SetInt(IP.ReturnValue, HncParameterSet.Vt_I4, ((ItemData) m_Combo.GetItemAt(index)).m_Data);
				} else {
					result.SetInt(IP.ReturnValue, HncParameterSet.Vt_I4, -1);
				}
			} else if (method == "SetItemData") {
				var index = args.GetInt(IP.ParamBegin);
				var value = args.GetInt(IP.ParamBegin + 1);

				if ((index >= 0) && (index < m_Combo.ItemsCount)) {
					((ItemData) m_Combo.GetItemAt(index)).m_Data = value;
					// SetItemData returns 0 on success and -1 for an index outside the list.
					result.SetInt(IP.ReturnValue, HncParameterSet.Vt_I4, 0);
				} else {
					result.SetInt(IP.ReturnValue, HncParameterSet.Vt_I4, -1);
				}
			} else if (method == "SortItems") {
				var sortType = args.GetInt(IP.ParamBegin);
				const int cCCallbackFlagSort_Font = 33;
				if (sortType == cCCallbackFlagSort_Font) {
					// Only cCCallbackFlagSort_Font sorts the items, using FontDataComparer. Any
					// other sort type changes nothing but still reports the call as handled.
					m_Combo.ItemsSource.Sort(new FontDataComparer());
				}
			} else {
				// For an unknown method, the base class's answer is returned unchanged.
				return base.Invoke(method, ref args, ref result);
			}
			return true;
		}
	}

}
