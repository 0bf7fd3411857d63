/*
 * Wraps one dialog view, found by id at construction, behind a single facade. Each member tests
 * the view's runtime type or interface and acts only when it matches; otherwise it returns a
 * neutral default such as false, 0, -1, null or Collapsed. Focus and text-editing state are flags
 * held here rather than read from the view, and CurrentText and CurrentValue use the editing flag
 * to choose between the committed value and the in-progress one. Item operations send Combo, List
 * and ListView views to ComboHelper, ListHelper and ListViewHelper, and the preview members draw a
 * bitmap from the native side into an owner-drawn widget.
 */
using Hnc.Controls;
using static Hnc.Controls.AttrType;
using Hnc.Controls.Native;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Office.Controls.Widgets;
using Hwp.XControl;
using System;

namespace Hwp.Dlg
{
	public sealed class AbstractControl : DialogObject
	{
		/// <summary>
		/// The wrapped view, which this object owns and releases in Dispose; it may be null
		/// (IsValid reports this), and then every member falls back to its default.
		/// </summary>
		private View m_View;
		private bool m_IsFocused;
		private bool m_IsEditingText;
		/// <summary>
		/// Cache for CurrentValue, where null means the next read recomputes it; the Value setter
		/// and ResetLastCurrentValue_for_HWP10_3129 clear it.
		/// </summary>
		private double? m_LastCurrentValue = null;

		public AbstractControl(PageDialog dialog, string id) : base(dialog)
		{
			m_View = Dialog.Find(id, true);
		}

		protected override void Dispose(bool disposing)
		{
			// The view is disposed only on explicit disposal and not on the finalizer path, as the
			// dispose pattern requires for managed objects.
			if (disposing)
			{
				m_View?.Dispose();
				m_View = null;
			}
			base.Dispose(disposing);
		}

		public bool IsValid() => m_View != null;
    /// <summary>
    /// True only if the view's concrete type implements exactly the given interface; passing a
    /// class or base type never matches, because only the implemented interfaces are compared.
    /// </summary>
    public bool IsSupported(Type type)
    {
      if (m_View != null)
      {
        var interfaces = m_View.GetType().GetInterfaces();
        foreach (var i in interfaces)
        {
          if (i == type)
            return true;
        }
      }
      return false;
    }

    /// <summary>
    /// An empty string stands in for the id when there is no view.
    /// </summary>
    public string Id => m_View == null ? "" : m_View.Id;

		public bool IsEnabled
		{
			get => m_View?.IsEnabled ?? false;
			set
			{
				if (m_View != null)
					m_View.IsEnabled = value;
			}
		}

		public Visibility Visibility
		{
			get => m_View?.Visibility ?? Visibility.Collapsed;
			set
			{
				if (m_View != null)
					m_View.Visibility = value;
			}
		}

		public bool Focus()
		{
			if (m_View == null)
				return false;

			m_View.Focus();
			return true;
		}

		/// <summary>
		/// Kept here and never read from the view, so it reflects only what callers set; writes are
		/// dropped while there is no view.
		/// </summary>
		public bool IsFocused
		{
			get
			{
				if (m_View == null)
					return false;

				return m_IsFocused;
			}
			set
			{
				if (m_View != null)
					m_IsFocused = value;
			}
		}

		public bool IsDontCare
		{
			get
			{
				// Any view that is neither a Spin nor a SpinCombo, including a missing view,
				// reports true.
				bool isDontCare = true;
				if (m_View is Spin spin)
					isDontCare = spin.IsDontCare;
				else if (m_View is SpinCombo spinCombo)
					isDontCare = spinCombo.IsDontCare;
				return isDontCare;
			}
			set
			{
				if (m_View is Spin spin)
					spin.IsDontCare = value;
				else if (m_View is SpinCombo spinCombo)
					spinCombo.IsDontCare = value;
			}
		}

		public string Text
		{
			get => (m_View is ITextable textview) ? textview.Text : null;
			set
			{
				if (m_View is ITextable textview)
					textview.Text = value;
			}
		}

		public string EditingText
		{
			get
			{
				// Combo and IncSearchCombo expose the text still being typed; every other view
				// falls back to its committed Text.
				string result = null;
				if (m_View is Combo combo)
					result = combo.EditingText;
				else if (m_View is IncSearchCombo incSearchCombo)
					result = incSearchCombo.EditingText;
				else
					result = Text;
				return result;
			}
		}

		public bool IsEditingText
		{
			get
			{
				if (m_View == null)
					return false;

				return m_IsEditingText;
			}
			set
			{
				if (m_View != null)
					m_IsEditingText = value;
			}
		}

		/// <summary>
		/// The choice follows the caller-set IsEditingText flag: the in-progress text while
		/// editing, and the committed Text otherwise.
		/// </summary>
		public string CurrentText => m_IsEditingText ? EditingText : Text;

		public int MaxLength
		{
			get
			{
				// Views other than Edit, Password or Combo read as 0, and the setter ignores them.
				int maxLen = 0;
				if (m_View is Edit edit)
					maxLen = edit.MaxLength;
				else if (m_View is Password password)
					maxLen = password.MaxLength;
				else if (m_View is Combo combo)
					maxLen = combo.MaxLength;
				return maxLen;
			}
			set
			{
				if (m_View is Edit edit)
					edit.MaxLength = value;
				else if (m_View is Password password)
					password.MaxLength = value;
				else if (m_View is Combo combo)
					combo.MaxLength = value;
			}
		}

		public bool? IsChecked
		{
			get => (m_View is ICheckable checkable) ? checkable.IsChecked : null;
			set
			{
				if (m_View is ICheckable checkable)
					checkable.IsChecked = value;
			}
		}

		public int SelectedIndex
		{
			// Views that are not ISelectable read as 0.
			get => (m_View is ISelectable selectable) ? selectable.SelectedIndex : 0;
			set
			{
				if (m_View is ISelectable selectable)
					selectable.SelectedIndex = value;
			}
		}

		public bool SetRange(double min, double max)
		{
			if (m_View is not IRangeable rangeable)
				return false;

			rangeable.Min = min;
			rangeable.Max = max;
			return true;
		}

		/// <summary>
		/// When bUpdate is true, the current value is read before the bounds change and assigned
		/// back after Min and Max are set. For example, a value of 50 with a new range of 0..100 is
		/// written back as 50 under the new bounds.
		/// </summary>
		public bool SetRange(double min, double max, bool bUpdate)
		{
			if (m_View is not IRangeable rangeable)
				return false;

			double value = 0.0;
			if (bUpdate)
			{
				value = rangeable.Value;
				rangeable.Min = min;
				rangeable.Max = max;
				rangeable.Value = value;
			}
			else
			{
				rangeable.Min = min;
				rangeable.Max = max;
			}
			return true;
		}

		public double Min => (m_View is IRangeable rangeable) ? rangeable.Min : 0.0;
		public double Max => (m_View is IRangeable rangeable) ? rangeable.Max : 0.0;

		public double Value
		{
			// The raw value is passed through ValueHelper.GetValidValue with the current Min and
			// Max before it is returned; a view with no range reads as 0.0.
			get => m_View is IRangeable rangeable ? ValueHelper.GetValidValue(rangeable.Value, rangeable.Min, rangeable.Max) : 0.0;
			set
			{
				if (m_View is IRangeable rangeable)
					rangeable.Value = value;
				// Every assignment drops the cached CurrentValue, even on a view with no range, so
				// the next read recomputes it.
				m_LastCurrentValue = null;
			}
		}

		/// <summary>
		/// Reads the view's CurValue rather than Value and runs it through the same range helper.
		/// </summary>
		public double EditingValue => m_View is IRangeable rangeable ? ValueHelper.GetValidValue(rangeable.CurValue, rangeable.Min, rangeable.Max) : 0.0;

		[Obsolete]
		public double CurrentValue
		{
			get
			{
				// The value is computed once and then reused. Later changes stay hidden until the
				// Value setter or ResetLastCurrentValue_for_HWP10_3129 clears the cache, or
				// OnCurrentValueChanged_for_HWP10_3129 recomputes it.
				if (m_LastCurrentValue == null)
					m_LastCurrentValue = m_IsEditingText ? EditingValue : Value;
				return m_LastCurrentValue.Value;
			}
		}

		[Obsolete]
		// 현재 값을 다시 구해 캐시(m_LastCurrentValue 갱신)
		public void OnCurrentValueChanged_for_HWP10_3129() => m_LastCurrentValue = m_IsEditingText ? EditingValue : Value;

		[Obsolete]
		// 캐시된 현재 값 리셋(m_LastCurrentValue 캐시 무효화)
		public void ResetLastCurrentValue_for_HWP10_3129() => m_LastCurrentValue = null;

		/// <summary>
		/// Combo, List, ListView에 항목을 삽입하는 함수
		/// </summary>
		public int InsertItem(int index, Data data)
		{
			// Returns the helper's result, which is the item or row count after insertion, not the
			// new item's index; other views get -1. For example, a Combo with 3 items and index 10
			// clamps to 3, appends, and returns 4.
			int n = -1;

			if (m_View is Combo combo)
				n = ComboHelper.InsertItem(combo, index, data);
			else if (m_View is List list)
				n = ListHelper.InsertItem(list, index, data);
			else if (m_View is ListView listview)
				n = ListViewHelper.insertItem(listview, index, data);
			else
				return -1;

			return n;
		}

		public int InsertItem(int index, string text, Image image = null, object tag = null) => InsertItem(index, new Data(text, image, tag));
		/// <summary>
		/// An index of -1 tells each helper to append at the end.
		/// </summary>
		public int AddItem(Data data) => InsertItem(-1, data);
		public int AddItem(string text, Image image = null, object tag = null) => InsertItem(-1, new Data(text, image, tag));

		/// <summary>
		/// 콤보컨트롤에서 주어진 문자열을 가진 항목의 인덱스를 찾는다.
		/// </summary>
		public int FindItem(string text, bool exact = true)
		{
			// Only Combo views are searched; List, ListView and all other views give -1.
			int index = -1;
			if (m_View is Combo combo)
				index = ComboHelper.FindItem(combo, text, exact);
			else if (m_View is List || m_View is ListView)
				return -1;

			return index;
		}

		public string GetItemText(int index)
		{
			string result = null;
			// List views have no text lookup here and give null, while a ListView reads the first
			// column of the row.
			if (m_View is Combo combo)
				result = ComboHelper.GetItemText(combo, index);
			else if (m_View is List)
				return null;
			else if (m_View is ListView listview)
				result = ListViewHelper.GetItemText(listview, index);
			else
				return null;

			return result;
		}

		public bool SetItemText(int index, string text)
		{
			// Only ListView rows can be renamed; Combo, List and other views return false.
			bool result = true;
			if (m_View is Combo || m_View is List)
				return false;
			else if (m_View is ListView listview)
				result = ListViewHelper.SetItemText(listview, index, text);
			else
				return false;

			return result;
		}

		public int GetItemCount()
		{
			int result = 0;
			if (m_View is Combo combo)
				result = combo.ItemsCount;
			else if (m_View is List list)
				result = list.ItemsCount;
			else if (m_View is ListView listview)
				result = listview.RowCount;
			else
				return 0;

			return result;
		}

		public int GetCurSel()
		{
			// -1 is only a starting value: supported views overwrite it with their SelectedIndex,
			// and unsupported views return 0.
			int curSel = -1;
			if (m_View is Combo combo)
				curSel = combo.SelectedIndex;
			else if (m_View is List list)
				curSel = list.SelectedIndex;
			else if (m_View is ListView listview)
				curSel = listview.SelectedIndex;
			else
				return 0;

			return curSel;
		}

		public bool SetCurSel(int index)
		{
			// An out-of-range index is ignored but still returns true; only unsupported views
			// return false.
			if (m_View is Combo combo)
			{
				if (index >= 0 && index < combo.ItemsCount)
					combo.SelectedIndex = index;
			}
			else if (m_View is List list)
			{
				if (index >= 0 && index < list.ItemsCount)
					list.SelectedIndex = index;
			}
			else if (m_View is ListView listview)
			{
				if (index >= 0 && index < listview.RowCount)
					listview.SelectedIndex = index;
			}
			else
			{
				return false;
			}

			return true;
		}

		public void RemoveAll()
		{
			// Only Combo and List are cleared; a ListView is left unchanged.
			if (m_View is Combo combo)
				combo.RemoveAll();
			else if (m_View is List list)
				list.RemoveAll();
		}

		public void RemoveAt(int index)
		{
			// Combo and List are range-checked here, while ListViewHelper.DeleteItem checks the
			// range itself; an out-of-range index removes nothing.
			if (m_View is Combo combo)
			{
				if (index >= 0 && index < combo.ItemsCount)
					combo.RemoveItemAt(index);
			}
			else if (m_View is List list)
			{
				if (index >= 0 && index < list.ItemsCount)
					list.RemoveItemAt(index);
			}
			else if (m_View is ListView listview)
				ListViewHelper.DeleteItem(listview, index);
		}

		public void SetNoListText(string text)
		{
			// Only a ListView gets the placeholder text; a List returns early and other views are
			// ignored.
			if (m_View is List list)
				return;
			else if (m_View is ListView listview)
			{
				listview.SetNoList(text);
			}
		}

		public bool UpdatePreview(string previewName, HncParameterSetModule.HncParameterSet set)
		{
			if (m_View == null)
				return false;

			// The widget is looked up again in the dialog by the wrapped view's id. It must be an
			// OwnerDrawWidget with a non-zero laid-out width and height, or nothing is drawn and
			// false is returned.
			var preview = Dialog.Find(m_View.Id, true);
			if (preview is OwnerDrawWidget previewView && previewView.ActualWidth != 0 && previewView.ActualHeight != 0)
			{
				// The input set carries the widget's width and height, truncated to whole numbers,
				// plus the caller's parameter set, and is sent to the native side as the command
				// "Preview::" + previewName.
				var input = Dialog.CreateManagedParameterSet(1);
				var output = Dialog.CreateManagedParameterSet(2);

				string cmd = "Preview::" + previewName;
				input.SetInt(1, 5, (int)previewView.ActualWidth);
				input.SetInt(2, 5, (int)previewView.ActualHeight);
				input.SetItemSet(3, set);

				if (Dialog.Native.Invoke(cmd, ref input, ref output))
				{
					// Item 1 of the output set holds a bitmap handle. A zero handle counts as
					// failure, and a non-zero handle is converted and assigned as the widget's
					// Source.
					var hbitmap = (IntPtr)output.GetInt(1);
					if (hbitmap != IntPtr.Zero)
					{
						// HBITMAP에서 BitmapSource로 변환
						var src = Utility.CreateBitmapSourceFromHBitmap(hbitmap);
						((OwnerDrawWidget)preview).Source = src;
						return true;
					}
				}
			}

			return false;
		}

		public RECT GetPreviewRect()
		{
			if (m_View == null)
				return RECT.Empty;

			// Yields a rectangle at the origin sized to the widget's actual size, truncated to
			// integers, or RECT.Empty when there is no view or it is not an OwnerDrawWidget.
			var view = Dialog.Find(m_View.Id, true);
			var rect = RECT.Empty;
			if (view is OwnerDrawWidget widget)
				rect = new RECT(0, 0, (int)widget.ActualWidth, (int)widget.ActualHeight);
			return rect;
		}

		public void SelectAll()
		{
			if (m_View is Spin)
			{
				var spin = m_View as Spin;
				spin.SelectAll();
			}
		}
		public void ComboSpinInit(UnitType nUnit, int nPrecision)
		{
			// Only Spin views are configured, with BaseUnit set before Unit and Precision.
			if (m_View is Spin)
			{
				var spin = m_View as Spin;
				spin.BaseUnit = 7200;
				spin.Unit = nUnit;
				spin.Precision = nPrecision;
			}
		}
	}
}
