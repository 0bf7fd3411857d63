/*
 * Table position dialog that shows horizontal and vertical offsets, their bases, four margins and
 * two options from a parameter set. Each offset combo shows either a list choice or custom
 * millimetre text. A stored value of 0 means the list type applies, 1 means 0 mm, and any other
 * value is an offset in twips. Change handlers keep the vertical base, the vertical text and the
 * move-with-text check consistent with one another. OnOK parses the typed offsets with
 * CheckValueType and writes either the twip value with type -1, or value 0, before the base class
 * accepts.
 */
using System;
using System.Windows.Controls;

using Hnc;
using Hnc.Controls;
using Hnc.Controls.Widgets;

using Hnc.Office.Dlg;

using Hword.Util;
using HwordAppModule;

namespace Hword.Dlg
{
	public class TablePositionDlg : Hnc.Office.Dlg.ParameterSetDlg
	{
		/// <summary>
		/// Members without an explicit value count up: 38 to 44 for the position items and the
		/// table distance, 45 to 48 for the margins, and 49 and 50 for the two options. The set
		/// items use these same numbers.
		/// </summary>
		public enum ItemId
		{
			None = -1,
			IDC_HorizontalPositionType = 38,
			IDC_HorizontalPositionValue,
			IDC_HorizontalBaseType,
			IDC_VerticalPositionType,
			IDC_VerticalPositionValue,
			IDC_VerticalBaseType,

			IDC_TableVerticalDistance,

			IDC_Top = 45,
			IDC_Left,
			IDC_Bottom,
			IDC_Right,

			IDC_MoveWithText,
			IDC_AllowOverlap
		}

		public enum SetId
		{
			Main = 0
		}

		private int ItemIdStart = 0;

		/// <summary>
		/// Each stays true until the first TextChanged that arrives with the drop-down closed. That
		/// first event leaves the selection alone; later ones clear it.
		/// </summary>
		private bool verticalPositionTypeInit = true;
		private bool horizontalPositionTypeInit = true;

		public TablePositionDlg(Hnc.Controls.Engine engine) : base(engine, "hword_table_properties_position_dlg.xml") { }

		public void SetItemStart(int start)
		{
			ItemIdStart = start;
		}
		
		protected override void OnInitDialog()
		{
			base.OnInitDialog();

			InitComponent();
		}

		private void InitComponent()
		{
			InitHorizontal();
			InitVertical();
			InitPosition();
			InitOption();
		}

		private void InitHorizontal()
		{
			// The same control is fetched twice, once for its editable text and once as a combo.
			ITextEditable horizontalEdit = Find("IDC_COMBO_ParaHorizontalPosition", true) as ITextEditable;
			Combo horizontalPositionTypeCombo = Find("IDC_COMBO_ParaHorizontalPosition", true) as Combo;
			Combo horizontalBaseCombo = Find("IDC_COMBO_ParaHorizontalBaseType", true) as Combo;

			if (horizontalPositionTypeCombo != null && horizontalBaseCombo != null) {
				uint horizontalPositionTypeItemId = (uint)(ItemId.IDC_HorizontalPositionType);
				// Bound first, so the SelectedIndex set below overrides what the binding shows.
				Binder.BindSelect(horizontalPositionTypeCombo, Set, horizontalPositionTypeItemId, (uint)ParameterType.Int);

				// Value 1 marks an explicit 0 mm, any other non-zero value is a custom offset, and
				// 0 means the list type in IDC_HorizontalPositionType applies.
				float PositionValue = Set.GetInt((uint)(ItemId.IDC_HorizontalPositionValue));

				if (PositionValue == 1f) {
					horizontalPositionTypeCombo.SelectedIndex = -1;
					horizontalEdit.Text = "0 mm";
				}
				else if (PositionValue != 0) {
					// Converts to millimetres, truncated rather than rounded to one decimal. For
					// example, 1134 / 56.7 = 20.0 gives "20.0 mm", while 100 / 56.7 = 1.76 becomes
					// 17 tenths and shows "1.7 mm".
					PositionValue = (int)(PositionValue / 56.7f * 10f);
					PositionValue /= 10.0f;

					horizontalPositionTypeCombo.SelectedIndex = -1;
					horizontalEdit.Text = PositionValue.ToString("F1");
					horizontalEdit.Text += " mm";
				}
				else {
					int positionType = Set.GetInt(horizontalPositionTypeItemId);
					// A stored type of -1, the custom type, is shown as the first list entry.
					if (positionType == -1) positionType = 0;
					horizontalPositionTypeCombo.SelectedIndex = positionType;
				}

				uint horizontalBaseItemId = (uint)(ItemId.IDC_HorizontalBaseType);
				Binder.BindSelect(horizontalBaseCombo, Set, horizontalBaseItemId, (uint)ParameterType.Int);

				// The handlers are attached after the initial text and selection are set.
				horizontalPositionTypeCombo.TextChanged += new TextChangedEventHandler(HorizontalPositionTextChanged_Commanding);
				horizontalPositionTypeCombo.BindCommanding += new EventHandler(HorizontalPosition_Commanding);
			}
		}

		private void InitVertical()
		{
			ITextEditable verticalEdit = Find("IDC_COMBO_ParaVerticalPosition", true) as ITextEditable;
			Combo verticalBaseCombo = Find("IDC_COMBO_ParaVerticalBaseType", true) as Combo;
			Combo verticalPositionTypeCombo = Find("IDC_COMBO_ParaVerticalPosition", true) as Combo;

			if (verticalPositionTypeCombo != null && verticalBaseCombo != null && verticalEdit != null) {
				uint verticalPositionTypeItemId = (uint)(ItemId.IDC_VerticalPositionType);
				Binder.BindSelect(verticalPositionTypeCombo, Set, verticalPositionTypeItemId, (uint)ParameterType.Int);

				float PositionValue = Set.GetInt((uint)(ItemId.IDC_VerticalPositionValue));
				if (PositionValue == 1f) {
					verticalPositionTypeCombo.SelectedIndex = -1;
					verticalEdit.Text = "0 mm";
				}
				else if (PositionValue != 0) {
					PositionValue = (int)(PositionValue / 56.7f * 10f);
					PositionValue /= 10.0f;

					verticalPositionTypeCombo.SelectedIndex = -1;
					verticalEdit.Text = PositionValue.ToString("F1");
					verticalEdit.Text += " mm";
				}
				else {
					int positionType = Set.GetInt(verticalPositionTypeItemId);
					if (positionType == -1) positionType = 0;
					verticalPositionTypeCombo.SelectedIndex = positionType;
				}

				int b = Set.GetInt((uint)(ItemId.IDC_VerticalBaseType));

				uint verticalBaseItemId = (uint)(ItemId.IDC_VerticalBaseType);
				Binder.BindSelect(verticalBaseCombo, Set, verticalBaseItemId, (uint)ParameterType.Int);

				verticalBaseCombo.Commanding += new EventHandler(VerticalBaseTypeCombo_Commanding);
				verticalPositionTypeCombo.Commanding += new EventHandler(VerticalPositionCombo_Commanding);
				verticalPositionTypeCombo.TextChanged += new TextChangedEventHandler(VerticalPositionTextChanged_Commanding);
			}
		}

		private void InitPosition()
		{
			Spin top = Find("IDC_SPIN_MarginTop", true) as Spin;
			Spin left = Find("IDC_SPIN_MarginLeft", true) as Spin;
			Spin bottom = Find("IDC_SPIN_MarginBottom", true) as Spin;
			Spin right = Find("IDC_SPIN_MarginRight", true) as Spin;

			// All four spins must exist; each is bound as a length to set items 45 to 48.
			if (top != null && left != null && bottom != null && right != null) {
				float PositionValue = Set.GetFloat((uint)(ItemId.IDC_Left));

				uint topItemId = (uint)(ItemId.IDC_Top);
				uint leftItemId = (uint)(ItemId.IDC_Left);
				uint bottomItemId = (uint)(ItemId.IDC_Bottom);
				uint rightItemId = (uint)(ItemId.IDC_Right);

				Binder.BindNumberEdit(top, Set, topItemId, (uint)ParameterType.Longiture);
				Binder.BindNumberEdit(left, Set, leftItemId, (uint)ParameterType.Longiture);
				Binder.BindNumberEdit(bottom, Set, bottomItemId, (uint)ParameterType.Longiture);
				Binder.BindNumberEdit(right, Set, rightItemId, (uint)ParameterType.Longiture);
			}
		}

		private void InitOption()
		{
			Check movewithTextCheck = Find("IDC_CHECK_MoveText", true) as Check;
			Check allowOverlapCheck = Find("IDC_CHECK_AllowOverlap", true) as Check;
			if (movewithTextCheck != null && allowOverlapCheck != null) {
				uint movewithTextItemId = (uint)(ItemId.IDC_MoveWithText);
				uint allowOverlapItemId = (uint)(ItemId.IDC_AllowOverlap);

				Binder.BindCheck(movewithTextCheck, Set, movewithTextItemId, false);
				Binder.BindCheck(allowOverlapCheck, Set, allowOverlapItemId, false);

				// Only move-with-text gets a handler; allow-overlap relies on its binding alone.
				movewithTextCheck.Commanding += new EventHandler(MoveWithTextCheck_Commanding);
			}
		}

		/// <summary>
		/// Base index 0 checks move-with-text and resets the vertical text to "0 mm"; any other
		/// base unchecks it.
		/// </summary>
		private void VerticalBaseTypeCombo_Commanding(object sender, EventArgs e)
		{
			Combo combo = sender as Combo;
			Check movewithTextCheck = Find("IDC_CHECK_MoveText", true) as Check;
			if (combo != null && movewithTextCheck != null) {
				if (combo.SelectedIndex != 0) {
					movewithTextCheck.IsChecked = false;
				}
				else {
					movewithTextCheck.IsChecked = true;
					ITextEditable verticalPositionEdit = Find("IDC_COMBO_ParaVerticalPosition", true) as ITextEditable;
					if(verticalPositionEdit != null){
						verticalPositionEdit.Text = "0 mm";
					}
				}
			}
		}

		/// <summary>
		/// Picking a vertical position unchecks move-with-text and, if the base is at index 0,
		/// moves the base to index 1.
		/// </summary>
		private void VerticalPositionCombo_Commanding(object sender, EventArgs e)
		{
			Combo combo = sender as Combo;
			Combo verticalBaseCombo = Find("IDC_COMBO_ParaVerticalBaseType", true) as Combo;
			Check movewithTextCheck = Find("IDC_CHECK_MoveText", true) as Check;
			if (combo != null && movewithTextCheck != null && verticalBaseCombo != null) {
				movewithTextCheck.IsChecked = false;
				if (verticalBaseCombo.SelectedIndex == 0) {
					verticalBaseCombo.SelectedIndex = 1;
				}
			}
		}

		/// <summary>
		/// Text changes with the drop-down closed clear the combo's selection; the first such event
		/// only clears the init flag.
		/// </summary>
		public void VerticalPositionTextChanged_Commanding(object sender, System.Windows.Controls.TextChangedEventArgs e)
		{
			Combo combo = sender as Combo;
			if (!combo.IsDropDownOpen) {
				if (!verticalPositionTypeInit) {
					combo.SelectedIndex = -1;
				}
				else {
					verticalPositionTypeInit = false;
				}
			}
		}

		public void HorizontalPositionTextChanged_Commanding(object sender, System.Windows.Controls.TextChangedEventArgs e)
		{
			Combo combo = sender as Combo;
			if (!combo.IsDropDownOpen) {
				if (!horizontalPositionTypeInit) {
					combo.SelectedIndex = -1;
				}
				else {
					horizontalPositionTypeInit = false;
				}
			}
		}

		/// <summary>
		/// Writes the chosen index to set item 2 when it is below 3; -1 also passes this test.
		/// </summary>
		private void HorizontalPosition_Commanding(object sender, EventArgs e)
		{
			Combo combo = sender as Combo;
			if (combo != null && combo.SelectedIndex < 3) {
				Set.SetInt(2, (uint)ParameterType.Int, combo.SelectedIndex);
			}
		}

		/// <summary>
		/// When checked, the vertical base goes to index 0 and the text to "0 mm". When unchecked,
		/// item 44 is shown in mm, converted and truncated as in InitVertical, and the base goes to
		/// index 2.
		/// </summary>
		private void MoveWithTextCheck_Commanding(object sender, EventArgs e)
		{
			Check moveWithTextCheck = sender as Check;
			ITextEditable verticalPositionEdit = Find("IDC_COMBO_ParaVerticalPosition", true) as ITextEditable;
			Combo verticalBaseCombo = Find("IDC_COMBO_ParaVerticalBaseType", true) as Combo;
			Combo horizontalPositionTypeCombo = Find("IDC_COMBO_ParaHorizontalPosition", true) as Combo;
			if (moveWithTextCheck != null && horizontalPositionTypeCombo != null && verticalBaseCombo != null
				&& verticalPositionEdit != null) {
				if (moveWithTextCheck.IsChecked == true) {
					verticalBaseCombo.SelectedIndex = 0;
					verticalPositionEdit.Text = "0 mm";
				}
				else {
					float PositionValue = Set.GetInt((uint)(ItemId.IDC_TableVerticalDistance));
					PositionValue = (int)(PositionValue / 56.7f * 10f);
					PositionValue /= 10.0f;
					verticalPositionEdit.Text = PositionValue.ToString("F1");
					verticalPositionEdit.Text += " mm";
					verticalBaseCombo.SelectedIndex = 2;
				}
			}
		}

		/// <summary>
		/// Returns twips for millimetre text, with or without "mm". A typed 0 returns 1, so it is
		/// not read as 0 (list type), and a parse failure returns -1. Example: "12.5 mm" is cut to
		/// "12.5 ", which parses as 12.5 because trailing white space is allowed, and is then
		/// converted.
		/// </summary>
		private float CheckValueType(string valueText)
		{
			float value = -1;
			string checkText = valueText.ToLower();
			string testText;

			int checkMilliIndex = 0;
			checkMilliIndex = checkText.IndexOf("mm");

			if (checkMilliIndex >= 0) {
				// Remove drops everything from the first "mm" onward.
				testText = checkText.Remove(checkMilliIndex);
				if (!float.TryParse(testText, out value)) {
					return -1;
				}

				if (value == 0) {
					return 1f;
				}
				return HwordUnitConverter.ConvertMilliToTwip(value);
			}
			else {
				value = -1;
				if (float.TryParse(checkText, out value)) {
					if (value == 0) {
						return 1f;
					}
					return HwordUnitConverter.ConvertMilliToTwip(value);
				}
				else {
					value = -1;
					return value;
				}
			}
		}

		/// <summary>
		/// A result of 0 or more stores the value cast to int and sets the type to -1 (custom). Any
		/// negative result stores value 0 and leaves the type at its bound selection.
		/// </summary>
		protected override void OnOK()
		{
			Combo combo = Find("IDC_COMBO_ParaVerticalPosition", true) as Combo;
			Combo combo1 = Find("IDC_COMBO_ParaHorizontalPosition", true) as Combo;
			if (combo != null) {
				string itemString = combo.EditingText;

				float itemValue = CheckValueType(itemString);
				if (itemValue >= 0) {
					Set.SetInt((uint)(ItemId.IDC_VerticalPositionValue), (uint)ParameterType.Int, (int)itemValue);
					Set.SetInt((uint)(ItemId.IDC_VerticalPositionType), (uint)ParameterType.Int, -1);
				}
				else {
					Set.SetInt((uint)(ItemId.IDC_VerticalPositionValue), (uint)ParameterType.Int, 0);
				}
			}

			if (combo1 != null) {
				string itemString = combo1.EditingText;

				float itemValue = CheckValueType(itemString);
				if (itemValue >= 0) {
					Set.SetInt((uint)(ItemId.IDC_HorizontalPositionValue), (uint)ParameterType.Int, (int)itemValue);
					Set.SetInt((uint)(ItemId.IDC_HorizontalPositionType), (uint)ParameterType.Int, -1);
				}
				else {
					Set.SetInt((uint)(ItemId.IDC_HorizontalPositionValue), (uint)ParameterType.Int, 0);
				}
			}

			base.OnOK();
		}
	}
}
