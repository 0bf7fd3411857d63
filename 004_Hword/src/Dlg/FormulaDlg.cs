/*
 * Table formula dialog that edits a formula string and an optional number format held in the
 * parameter set. InitComponent seeds the edit from set item 0, or from a lone "=", fills the
 * function, direction, format and bookmark combos, and wires their handlers. Each combo pick goes
 * through InsertTextToFormula at the caret and then re-runs validation. Validation enables OK for
 * any text except empty or a bare "=". OnOK writes the formula back to item 0 and the format to
 * item 3 before the base class accepts.
 */
using System;
using System.Text;

using Hnc.Controls;
using Hnc.Controls.Widgets;

using Hnc.Office.Dlg;

namespace Hword.Dlg
{
	public class FormulaDlg : Hnc.Office.Dlg.ParameterSetDlg
	{
		// Enum
		public enum SetId
		{
			Main = 0
		}

		/// <summary>
		/// The member names double as control names, because InitComponent looks each control up by
		/// the member's ToString().
		/// </summary>
		public enum ItemId
		{
			None = -1,
			IDC_EDIT_FORMULA = 0,
			IDC_COMBO_FORMULA_FUNCTION = 1,
			IDC_COMBO_FORMULA_DIR = 2,
			IDC_COMBO_FORMULA_FORMAT = 3,
			IDC_COMBO_FORMULA_PASTBOOKMARK = 4,
		}
		#region Member Variable(s)
		/// <summary>
		/// Set in InitComponent; every combo pick inserts into this edit, and its text decides
		/// whether mOkButton is enabled.
		/// </summary>
		private Edit mFormulaTextEdit = null;
		private Combo mFormulaFormatCombo = null;
		private Button mOkButton = null;
		#endregion

		public string FormulaText
		{
			get { return mFormulaTextEdit.Text; }
		}

		/// <summary>
		/// Returns the free text typed into the combo when nothing is selected, otherwise the
		/// caption of the selected entry.
		/// </summary>
		public string FormatText
		{
			get
			{
				int selectedIdx = mFormulaFormatCombo.SelectedIndex;
				if (selectedIdx == -1) {
					return mFormulaFormatCombo.Text;
				}
				else {
					Data data = mFormulaFormatCombo.GetSelectedItem();
					return data.Caption;
				}
			}
		}

		public FormulaDlg(Hnc.Controls.Engine engine) : base(engine, "hword_table_formula_dlg.xml") { }

		protected override void OnInitDialog()
		{
			base.OnInitDialog();
			
			InitComponent();
		}

		private void InitComponent()
		{
			mOkButton = Find("IDC_Ok", true) as Button;

			this.mFormulaTextEdit = Find(ItemId.IDC_EDIT_FORMULA.ToString(), true) as Edit;
			if (this.mFormulaTextEdit != null) {
				bool isSetted = false;
				// Item 0 shares its number with IDC_EDIT_FORMULA. The stored formula is trimmed
				// and the caret is put at its end with nothing selected, so later inserts append
				// to it.
				if (base.Set.ItemExist(0)) {
					string formulaText = base.Set.GetString(0);
					if (formulaText != null) {
						isSetted = true;
						formulaText = formulaText.Trim();
						mFormulaTextEdit.Text = formulaText;
						mFormulaTextEdit.Select(formulaText.Length, 0);
					}
				}

				// With no stored formula, the edit starts as "=" with the caret after it.
				if (!isSetted) {
					mFormulaTextEdit.Text = "=";
					mFormulaTextEdit.Select(1, 0);
				}

				// The initial text is checked here because the TextChanged handler is attached
				// only after the text has been set.
				if (!isFormulaTextValid(mFormulaTextEdit.Text)) {
					mOkButton.IsEnabled = false;
				}

				this.mFormulaTextEdit.TextChanged += new System.Windows.Controls.TextChangedEventHandler(OnFormulaTextEdited);
			}

			// Function names picked here get "()" appended by InsertTextToFormula.
			Combo formulaFunctionCombo = Find(ItemId.IDC_COMBO_FORMULA_FUNCTION.ToString(), true) as Combo;
			if (formulaFunctionCombo != null) {
				formulaFunctionCombo.AddItem(new Data("ABS", null, null));
				formulaFunctionCombo.AddItem(new Data("AND", null, null));
				formulaFunctionCombo.AddItem(new Data("AVERAGE", null, null));
				formulaFunctionCombo.AddItem(new Data("COUNT", null, null));
				formulaFunctionCombo.AddItem(new Data("DEFINED", null, null));
				formulaFunctionCombo.AddItem(new Data("FALSE", null, null));
				formulaFunctionCombo.AddItem(new Data("IF", null, null));
				formulaFunctionCombo.AddItem(new Data("INT", null, null));
				formulaFunctionCombo.AddItem(new Data("MAX", null, null));
				formulaFunctionCombo.AddItem(new Data("MIN", null, null));
				formulaFunctionCombo.AddItem(new Data("MOD", null, null));
				formulaFunctionCombo.AddItem(new Data("NOT", null, null));
				formulaFunctionCombo.AddItem(new Data("OR", null, null));
				formulaFunctionCombo.AddItem(new Data("PRODUCT", null, null));
				formulaFunctionCombo.AddItem(new Data("ROUND", null, null));
				formulaFunctionCombo.AddItem(new Data("SIGN", null, null));
				formulaFunctionCombo.AddItem(new Data("SUM", null, null));
				formulaFunctionCombo.AddItem(new Data("TRUE", null, null));

				formulaFunctionCombo.Commanding += new EventHandler(OnFunctionSelected);
			}

			// OnFormulaRangeSelected maps the picked index back to these words, so the two must
			// stay in the same order.
			Combo formulaRangeCombo = Find(ItemId.IDC_COMBO_FORMULA_DIR.ToString(), true) as Combo;
			if (formulaRangeCombo != null) {
				formulaRangeCombo.AddItem(new Data("LEFT", null, null));
				formulaRangeCombo.AddItem(new Data("RIGHT", null, null));
				formulaRangeCombo.AddItem(new Data("ABOVE", null, null));
				formulaRangeCombo.AddItem(new Data("BELOW", null, null));

				formulaRangeCombo.Commanding += new EventHandler(OnFormulaRangeSelected);
			}

			// Item 3 matches IDC_COMBO_FORMULA_FORMAT. A stored format equal to a list entry
			// selects that entry; any other value is shown as typed text, which FormatText and
			// OnOK read back.
			mFormulaFormatCombo = Find(ItemId.IDC_COMBO_FORMULA_FORMAT.ToString(), true) as Combo;
			if (mFormulaFormatCombo != null) {
				mFormulaFormatCombo.AddItem(new Data("#,##0", null, null));
				mFormulaFormatCombo.AddItem(new Data("#,##0.00", null, null));
				mFormulaFormatCombo.AddItem(new Data("₩#,##0;(₩#,##0)", null, null));
				mFormulaFormatCombo.AddItem(new Data("0", null, null));
				mFormulaFormatCombo.AddItem(new Data("0%", null, null));
				mFormulaFormatCombo.AddItem(new Data("0.00", null, null));
				mFormulaFormatCombo.AddItem(new Data("0.00%", null, null));

				if (base.Set.ItemExist(3)) {
					string formatText = base.Set.GetString(3);
					if (formatText != null) {
						int itemIndex = mFormulaFormatCombo.GetItemIndex(formatText);
						if (itemIndex == -1)
							mFormulaFormatCombo.Text = formatText;
						else
							mFormulaFormatCombo.SelectedIndex = itemIndex;
					}
				}
			}

			Combo bookmarkCombo = Find(ItemId.IDC_COMBO_FORMULA_PASTBOOKMARK.ToString(), true) as Combo;
			if (bookmarkCombo != null) {
				// A property value of 1 passes hideIfBlind = true to GetBookmarkNames; any other
				// value passes false.
				int pickBlindOption = 0;
				HwordApp.Instance.EngineSiteProxy.GetProperty((uint)IwpDocPropertyType.IwpDocProperty_PB000_USE_PICK_BLIND, ref pickBlindOption);
				bool hideIfBlind = pickBlindOption == 1 ? true : false;
				string[] bookmarkNames = HwordApp.Marker.GetBookmarkNames(true, hideIfBlind);
				if (bookmarkNames != null) {
					foreach (string n in bookmarkNames) {
						bookmarkCombo.AddItem(new Data(n, null, null));
					}

					bookmarkCombo.Commanding += new EventHandler(OnBookmarkSelected);
				}
				else {
					bookmarkCombo.IsEnabled = false;
				}
			}	
		}

		/// <summary>
		/// Inserts after the end of the current selection without replacing it, then puts the caret
		/// after the insert; for a function it also adds "()" and puts the caret between the
		/// parentheses. Example: "=1+2" with the caret at 4 and "SUM" gives argumentsIndex 7, text
		/// "=1+2SUM()" and the caret at 8.
		/// </summary>
		private void InsertTextToFormula(string text, bool isFunction)
		{
			StringBuilder formulaTextBuilder = new StringBuilder();
			formulaTextBuilder.Append(mFormulaTextEdit.Text);

			int indexForInsert = mFormulaTextEdit.SelectionStart + mFormulaTextEdit.SelectionLength;
			formulaTextBuilder.Insert(indexForInsert, text);

			int nextIndex = 0;
			if (isFunction) {
				int argumentsIndex = indexForInsert + text.Length;
				// Inserting ")" and then "(" at the same index yields "()".
				formulaTextBuilder.Insert(argumentsIndex, ")");
				formulaTextBuilder.Insert(argumentsIndex, "(");

				nextIndex = argumentsIndex + 1;
			}
			else {
				nextIndex = indexForInsert + text.Length;
			}

			mFormulaTextEdit.Text = formulaTextBuilder.ToString();
			mFormulaTextEdit.Select(nextIndex, 0);
			mFormulaTextEdit.Focus();
		}

		/// <summary>
		/// Item 0 is always overwritten. Item 3 is written from the selected entry, or from typed
		/// text only when that text is non-empty, so an empty combo leaves the stored format
		/// untouched.
		/// </summary>
		protected override void OnOK()
		{
			base.Set.SetString(0, mFormulaTextEdit.Text);

			
			int selectedIndex = mFormulaFormatCombo.SelectedIndex;
			if (selectedIndex > -1)  {
				Data itemData = mFormulaFormatCombo.GetSelectedItem();
				base.Set.SetString(3, itemData.Caption);
			}
			else {
				string comboText = mFormulaFormatCombo.Text;
				if (comboText.Length > 0) {
					base.Set.SetString(3, comboText);
				}
			}
			
			base.OnOK();
		}

		private void OnBookmarkSelected(object sender, EventArgs e)
		{
			Combo bookmarkCombo = sender as Combo;
			if (bookmarkCombo != null) {
				Data bookmarkData = bookmarkCombo.GetSelectedItem();
				this.InsertTextToFormula(bookmarkData.Caption, false);
				
				checkFormulaTextValidation();

				// Clears the combo's choice and hands focus back to the formula edit.
				bookmarkCombo.SelectedIndex = -1;
				mFormulaTextEdit.Focus();
			}
		}

		private void OnFunctionSelected(object sender, EventArgs e)
		{
			Combo functionCombo = sender as Combo;
			if (functionCombo != null) {
				Data bookmarkData = functionCombo.GetSelectedItem();
				this.InsertTextToFormula(bookmarkData.Caption, true);
				
				checkFormulaTextValidation();

				functionCombo.SelectedIndex = -1;
				mFormulaTextEdit.Focus();
			}
		}

		private void OnFormulaTextEdited(object sender, EventArgs e)
		{
			checkFormulaTextValidation();
		}

		private void checkFormulaTextValidation()
		{
			if (mFormulaTextEdit == null) {
				return;
			}

			if (!isFormulaTextValid(mFormulaTextEdit.Text)) {

				mOkButton.IsEnabled = false;
			}
			else {
				mOkButton.IsEnabled = true;
			}
		}

		/// <summary>
		/// Rejects null, empty and a lone "="; any other text counts as valid, even "=" followed by
		/// a space.
		/// </summary>
		private bool isFormulaTextValid(string text)
		{
			if (text == null || text.Length == 0 || (text.Length == 1 && text.StartsWith("=")))
				return false;
			return true;
		}

		private void OnFormulaRangeSelected(object sender, EventArgs e)
		{
			Combo formulaRangeCombo = sender as Combo;

			string formulaRangeText = null;
			int selectedIdx = formulaRangeCombo.SelectedIndex;
			// Any index outside 0 to 2, including -1, falls through to "BELOW".
			if (selectedIdx == 0) {
				formulaRangeText = "LEFT";
			}
			else if (selectedIdx == 1) {
				formulaRangeText = "RIGHT";
			}
			else if (selectedIdx == 2) {
				formulaRangeText = "ABOVE";
			}
			else {
				formulaRangeText = "BELOW";
			}

			this.InsertTextToFormula(formulaRangeText, false);

			checkFormulaTextValidation();

			formulaRangeCombo.SelectedIndex = -1;
			mFormulaTextEdit.Focus();
		}

		/// <summary>
		/// Acts only when the edit holds just the seeded "="; a stored formula keeps the caret
		/// placed in InitComponent.
		/// </summary>
		protected override void OnInitFocus()
		{
			if (this.mFormulaTextEdit.Text == "=") {
				mFormulaTextEdit.Select(1, 1);
			}
		}
	}
}
