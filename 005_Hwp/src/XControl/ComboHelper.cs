/*
 * Maps combo and list style commands onto a Combo widget: adding, inserting and deleting items,
 * current selection, window text, edit-text selection, per-item integer data, string search and
 * sorting. Unrecognised commands go to WidgetHelper. Insert commands append when the index is
 * negative or past the end. Most reads with a bad index either leave the result unset or write -1.
 * GetWindowText consults a text-changed flag kept in Properties.Data2, and SelectString reuses
 * FindStringExact by calling Invoke recursively.
 */
using System;
using System.Windows;
using Hnc.Controls;
using Hnc.Controls.Native;
using Hnc.Controls.Widgets;
using HncParameterSetModule;

namespace Hwp.XControl
{
	#region ComboHelper Class

	/// <summary>
	/// ComboHelper 클래스입니다.
	/// </summary>
	public class ComboHelper : WidgetHelper
	{
		#region Private Fields

		/// <summary>
		/// Combo 클래스입니다.
		/// </summary>
		Combo m_Combo;

		#endregion Private Fields

		#region Constructor

		/// <summary>
		/// 생성자입니다.
		/// </summary>
		/// <param name="combo">Combo 클래스입니다.</param>
		public ComboHelper(Combo combo)
			: base(combo)
		{
			m_Combo = combo;
			// A new combo starts with no selection, so GetCurSel reports -1 until something is
			// selected.
			m_Combo.SelectedIndex = -1;
		}

		#endregion Constructor

		#region Public Methods

		/// <summary>
		/// Invoke 메서드입니다.
		/// </summary>
		public override Boolean Invoke(String method, ref HncParameterSet args, ref HncParameterSet result)
		{
			if (method == "GetControlType")
			{
				result.SetInt(1, 4, 7);
			}
			else if (method == "GetCount")
			{
				result.SetInt(1, 4, m_Combo.ItemsCount);
			}
			else if (method == "SetCurSel")
			{
				m_Combo.SelectedIndex = args.GetInt(1);
				// Reports the index the combo holds after the assignment, not the requested value.
				result.SetInt(1, 4, m_Combo.SelectedIndex);
			}
			else if (method == "GetCurSel")
			{
				result.SetInt(1, 4, m_Combo.SelectedIndex);
			}
			else if (method == "ResetContent")
			{
				m_Combo.RemoveAll();
			}
			else if (method == "AddString")
			{
				m_Combo.AddItem(new ItemData(args.GetString(1), null, 0));
				// The new item is appended, so its index is the new count minus one. For example,
				// 3 items become 4 and the result is 3.
				result.SetInt(1, 4, m_Combo.ItemsCount - 1);
			}
			else if (method == "SetWindowText")
			{
				String text = args.GetString(1);
				if (m_Combo.IsEditable)
					((ITextable)m_Combo).Text = text;
				else
					m_Combo.SetNoneEditableText(new ItemData(text, null, 0));
			}
			else if (method == "GetWindowText")
			{
				ITextEditable textEditable = m_Combo as ITextEditable;
				String text = "";
				// The text source is chosen in this order: for an editable combo, or when text
				// exists, the edited text if the changed flag is set, otherwise the text; then the
				// selected item's caption; then the non-editable text set by SetWindowText. If
				// none of these applies, the result is an empty string.
				if (m_Combo.IsEditable || textEditable.Text != null && textEditable.Text.Length > 0)
				{
					if (this.IsTextChanged() && m_Combo.EditingText != null)
						text = m_Combo.EditingText;
					else
						text = textEditable.Text;
				}
				else if (0 <= m_Combo.SelectedIndex && m_Combo.SelectedIndex < m_Combo.ItemsCount)
				{
					text = m_Combo.GetItemAt(m_Combo.SelectedIndex).Caption;
				}
				else
				{
					// The last fallback reads the item stored by SetNoneEditableText from the
					// native implementation.
					ComboImpl impl = m_Combo.GetNativeImpl() as ComboImpl;
					if (impl.NoneEditData != null && impl.NoneEditData.Caption.Length > 0)
					{
						text = impl.NoneEditData.Caption;
					}
				}

				result.SetString(1, text);
			}
			else if (method == "SetLimitText")
			{
				m_Combo.MaxLength = args.GetInt(1);
				// Success (1) is written only when a result set was supplied.
				if (result != null)
					result.SetInt(1, 4, 1);
			}
			else if (method == "SetSel")
			{
				Int32 params1 = args.GetInt(1);
				Int32 params2 = args.GetInt(2);
				// A -1 in either position selects everything. Otherwise the second value is an end
				// offset that is turned into a length, so (2, 5) selects 3 characters starting at
				// 2.
				if (params1 == -1 || params2 == -1)
					m_Combo.SelectAll();
				else
					m_Combo.Select(params1, params2 - params1);
				result.SetInt(1, 4, 1);
			}
			else if (method == "GetSel")
			{
				Int32 start = m_Combo.SelectionStart;
				Int32 length = m_Combo.SelectionLength;
				result.SetInt(1, 4, 1);
				result.SetInt(2, 4, start);
				// Returns start and end offsets, the same form that SetSel takes.
				result.SetInt(3, 4, start + length);
			}
			else if (method == "InsertString")
			{
				Int32 index = args.GetInt(1);
				// An empty list, a negative index or an index past the count appends instead. An
				// index equal to the count goes to InsertItem at the end. The result holds the
				// index actually used.
				if (m_Combo.ItemsCount == 0 || index < 0 || m_Combo.ItemsCount < index)
				{
					index = m_Combo.ItemsCount;
					m_Combo.AddItem(new ItemData(args.GetString(2), null, 0));
				}
				else
					m_Combo.InsertItem(index, new ItemData(args.GetString(2), null, 0));
				result.SetInt(1, 4, index);
			}
			else if (method == "InsertItem")
			{
				Int32 index = args.GetInt(1);
				// Text is optional. The item data and icon id travel with the item, and the icon
				// is resolved through the base helper's GetImage.
				String text = args.ItemExist(2) ? args.GetString(2) : null;
				Int32 itemData = args.GetInt(3);
				Int32 iconId = args.GetInt(4);

				Image image = GetImage(iconId);

				if (m_Combo.ItemsCount == 0 || index < 0 || m_Combo.ItemsCount < index)
				{
					index = m_Combo.ItemsCount;
					m_Combo.AddItem(new ItemData(text, image, itemData));
				}
				else
					m_Combo.InsertItem(index, new ItemData(text, image, itemData));
				result.SetInt(1, 4, index);
			}
			else if (method == "DeleteString")
			{
				Int32 index = args.GetInt(1);
				m_Combo.RemoveItemAt(index);
				result.SetInt(1, 4, 1);
			}
			else if (method == "GetLBTextLen")
			{
				Int32 index = args.GetInt(1);
				// An out-of-range index leaves the result unset.
				if (0 <= index && index < m_Combo.ItemsCount)
					result.SetInt(1, 4, (m_Combo.GetItemAt(index).Caption ?? "").Length);
			}
			else if (method == "GetLBText")
			{
				Int32 index = args.GetInt(1);
				if (0 <= index && index < m_Combo.ItemsCount)
					result.SetString(1, m_Combo.GetItemAt(index).Caption);
			}
			else if (method == "FindStringExact" || method == "FindString")
			{
				Int32 start = args.GetInt(1);
				String text = args.GetString(2);
				// Starts at -1 so a failed or skipped search reports no match. Matching is
				// case-insensitive through ToLower, and scanning starts at max(start, 0),
				// including the start item itself.
				result.SetInt(1, 4, -1);
				if (text != null)
				{
					text = text.ToLower();
					for (Int32 i = Math.Max(start, 0); i < m_Combo.ItemsCount; i++)
					{
						String t = (m_Combo.GetItemAt(i).Caption ?? "").ToLower();

						Boolean bIs = false;
						if (method == "FindStringExact")
							bIs = (t == text);
						else
							bIs = (t == text || (t.Length >= text.Length && t.Substring(0, text.Length) == text));

						if (bIs)
						{
							result.SetInt(1, 4, i);
							break;
						}
					}
				}
			}
			else if (method == "IsFocused")
			{
				result.SetInt(1, 4, m_Combo.GetNativeImpl().IsFocused ? 1 : 0);
			}
			else if (method == "SelectString")
			{
				// Reuses the same args, so item 1 is the start index and item 2 the text. The
				// selection changes only when a match is found, not on -1.
				if (this.Invoke("FindStringExact", ref args, ref result))
				{
					if (result.ItemExist(1))
					{
						Int32 index = result.GetInt(1);
						if (index >= 0)
							m_Combo.SelectedIndex = index;
					}
				}
			}
			else if (method == "GetItemData")
			{
				Int32 index = args.GetInt(1);
				if (0 <= index && index < m_Combo.ItemsCount)
				{
					// The item is cast to ItemData to reach its m_Data integer.
					result.SetInt(1, 4, ((ItemData)m_Combo.GetItemAt(index)).m_Data);
				}
				else
				{
					result.SetInt(1, 4, -1);
				}
			}
			else if (method == "SetItemData")
			{
				Int32 index = args.GetInt(1);
				Int32 data = args.GetInt(2);
				if (0 <= index && index < m_Combo.ItemsCount)
				{
					((ItemData)m_Combo.GetItemAt(index)).m_Data = data;
					// Reports 0 on success and -1 for an out-of-range index.
					result.SetInt(1, 4, 0);
				}
				else
				{
					result.SetInt(1, 4, -1);
				}
			}
			else if (method == "SortItems")
			{
				Int32 bubbleModeFlag = args.GetInt(1);
				// Only flag value 33 sorts, using FontDataComparer; any other value does nothing
				// but still returns true.
				if (bubbleModeFlag == 33)
				{
					m_Combo.ItemsSource.Sort(new FontDataComparer());
				}
			}
			else
			{
				return base.Invoke(method, ref args, ref result);
			}

			return true;
		}

		#endregion Public Methods

		#region Private Methods

		/// <summary>
		/// 콤보상자의 텍스트가 변경되었는지 유무를 알려줍니다.
		/// </summary>
		private Boolean IsTextChanged()
		{
			// Data2 is expected to hold a boxed Boolean; null counts as unchanged.
			return Properties.Data2 != null && (Boolean)Properties.Data2;
		}

		#endregion Private Methods
	}

	#endregion ComboHelper Class
}
