/*
 * Runs a footnote/endnote options dialog. It binds controls to items of a parameter set and sends
 * each edit straight to the engine through EngineSiteProxy property ids: 59–62 for footnotes and
 * 63–66 for endnotes. OnInitDialog first wires and binds the controls, then UpdateComponent loads
 * the engine's current values into them. Each change handler writes its value at once and enables
 * the Apply button. OK and Apply both close through base.OnOK and differ only in the flags written
 * to Set items 8, 9 and 10. Every handler reads the footnote radio fresh to decide which group of
 * property ids to use.
 */
using System;
using System.Collections.Generic;

using Hnc.Office.Dlg;

using HncParameterSetModule;

using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;

using HwordAppModule;

namespace Hword.Dlg
{
	public class NotesOptionDlg : ParameterSetDlg
	{
		public enum Type
		{
			FOOTNOTE,
			ENDNOTE
		}
		/// <summary>
		/// These ordinals are written to engine properties 59 and 63. The footnote combo uses
		/// values 0 and 1, and the endnote combo uses 2 and 3, which is why UpdateComponent maps 2
		/// to index 0 and 3 to index 1.
		/// </summary>
		public enum Position
		{
			POS_PAGE_BOTTOM,
			POS_BENEATH_TEXT,
			POS_SECT_END,
			POS_DOC_END
		}
		/// <summary>
		/// These values are engine format codes, not combo indices; formatToSel and SelToFormat
		/// convert between the two. For example, FMT_UPPER_ROMAN is code 1 but combo index 5.
		/// </summary>
		public enum NumberFormat
		{
			FMT_DECIMAL = 0,
			FMT_DECIMAL_FULL_WIDTH = 14,
			FMT_LOWER_LETTER = 4,
			FMT_UPPER_LETTER = 3,
			FMT_LOWER_ROMAN = 2,
			FMT_UPPER_ROMAN = 1,
			FMT_CHICAGO = 9,
			FMT_GANADA = 24,
			FMT_CHOSUNG = 25,
			FMT_KOREAN_DIGITAL = 41,
			FMT_KOREAN_COUNTING = 42
		}
		/// <summary>
		/// These are compared against item 522 of each entry in Set item 7 to choose the display
		/// text in InitApplyTo.
		/// </summary>
		public enum ApplyTo
		{
			CURRENT_SECTION,
			NEW_SECTION,
			SELECTED_TEXT,
			SELECTED_SECTION,
			ALL_SECTION
		}
		public enum SetId
		{
			Main,
		}
		/// <summary>
		/// The numeric values match the raw Set item ids used below; for example, ID_SelectFootnote
		/// is 8 and ID_Apply is 10.
		/// </summary>
		public enum ItemId
		{
			None = -1,
			IDC_Footnote,				// 0
			IDC_Endnote,				// 1
			IDC_NumberFormat,			// 2
			IDC_DisplayCustom,			// 3
			IDC_StartAt,				// 4
			IDC_Numbering,				// 5
			IDC_ApplyTo,				// 6
			ID_ApplyToList,				// 7
			ID_SelectFootnote,			// 8
			ID_SelectEndnote,			// 9
			ID_Apply,					// 10
		}
		public NotesOptionDlg(Engine engine) : base(engine, "hword_footnote_endnote_dlg.xml")
		{
		}
		#region Overrides.
		/// <summary>
		/// Controls are wired and bound before UpdateComponent runs, so the values read from the
		/// engine are the last ones applied to the controls.
		/// </summary>
		protected override void OnInitDialog()
		{
			base.OnInitDialog ();

			InitComponent ();
			UpdateComponent ();
		}
		/// <summary>
		/// Records which note kind was chosen in items 8 and 9 and clears item 10, so this result
		/// can be told apart from Apply_Commanding, which sets item 10 to 1.
		/// </summary>
		protected override void OnOK()
		{
			if (IsCheckedFootnote () == true)
			{
				Set.SetUInt(8, 6, (uint)1);
				Set.SetUInt(9, 6, (uint)0);
			}
			else
			{
				Set.SetUInt(8, 6, (uint)0);
				Set.SetUInt(9, 6, (uint)1);
			}

			Set.SetUInt(10, 6, (uint)0);

			base.OnOK();
		}
		#endregion

		#region Private Method.
		/// <summary>
		/// Each control is looked up and skipped on its own if it is missing, so a layout without a
		/// given control still initialises the rest. Both radios share one handler.
		/// </summary>
		private void InitComponent()
		{
			// 각주/미주.
			Radio footnoteRadio = Find ("IDC_Footnote", true) as Radio;
			Radio endnoteRadio = Find ("IDC_Endnote", true) as Radio;
			if (footnoteRadio != null && endnoteRadio != null)
			{
				footnoteRadio.Commanding += new EventHandler(Footnote_Commanding);
				endnoteRadio.Commanding += new EventHandler(Footnote_Commanding);

				Binder.BindSelect (footnoteRadio as ISelectEditable, Set, 0, 2);

				InitFootnoteEndnote (footnoteRadio, endnoteRadio);
			}

			// 위치.
			Combo fnPositionCombo = Find ("IDC_FootnotePosition", true) as Combo;
			Combo enPositionCombo = Find ("IDC_EndnotePosition", true) as Combo;
			if (fnPositionCombo != null)
			{
				fnPositionCombo.Commanding += new EventHandler(FootnotePosition_Commanding);
			}
			if (enPositionCombo != null)
			{
				enPositionCombo.Commanding += new EventHandler(EndnotePosition_Commanding);
			}

			// 번호 서식.
			Combo nfCombo = Find ("IDC_NumberFormat", true) as Combo;
			Edit showCustomEdit = Find ("IDC_DisplayCustom", true) as Edit;
			Button symbolButton = Find ("IDC_Symbol", true) as Button;
			Spin startatSpin = Find ("IDC_StartAt", true) as Spin;
			Combo numberingCombo = Find ("IDC_Numbering", true) as Combo;
			// The order of these additions fixes the index-to-format mapping in SelToFormat. Under
			// the TFOffice option, only the first seven entries (indices 0–6, up to FMT_CHICAGO)
			// are offered.
			if (nfCombo != null)
			{
				nfCombo.AddItem (new Data (Engine.StringManager.GetString("IDS_NumberFormat1", false), null, null));
				nfCombo.AddItem (new Data (Engine.StringManager.GetString("IDS_NumberFormat2", false), null, null));
				nfCombo.AddItem (new Data (Engine.StringManager.GetString("IDS_NumberFormat3", false), null, null));
				nfCombo.AddItem (new Data (Engine.StringManager.GetString("IDS_NumberFormat4", false), null, null));
				nfCombo.AddItem (new Data (Engine.StringManager.GetString("IDS_NumberFormat5", false), null, null));
				nfCombo.AddItem (new Data (Engine.StringManager.GetString("IDS_NumberFormat6", false), null, null));
				nfCombo.AddItem (new Data (Engine.StringManager.GetString("IDS_NumberFormat7", false), null, null));
				if(HwordApp.Framework.IsOption("TFOffice") == false)
				{
					nfCombo.AddItem (new Data (Engine.StringManager.GetString("IDS_NumberFormat8", false), null, null));
					nfCombo.AddItem (new Data (Engine.StringManager.GetString("IDS_NumberFormat9", false), null, null));
					nfCombo.AddItem (new Data (Engine.StringManager.GetString("IDS_NumberFormat10", false), null, null));
					nfCombo.AddItem (new Data (Engine.StringManager.GetString("IDS_NumberFormat11", false), null, null));
				}

				nfCombo.Commanding += new EventHandler(NumberFormat_Commanding);

				Binder.BindSelect(nfCombo, Set, 2, 4);
			}
			if (showCustomEdit != null)
			{
				// A non-empty custom display text disables the format and start-number controls;
				// see DisplayCustom_InnerTextChanged.
				showCustomEdit.InnerTextChanged += new System.Windows.Controls.TextChangedEventHandler(DisplayCustom_InnerTextChanged);

				Binder.BindEdit(showCustomEdit, Set, 3, false);
			}
			if (symbolButton != null)
			{
				symbolButton.Commanding += new EventHandler(Symbol_Commanding);
			}
			if (startatSpin != null)
			{
				startatSpin.Commanding += new EventHandler(StartAt_Commanding);

				Binder.BindNumberEdit(startatSpin, Set, 4, 4);
			}
			if (numberingCombo != null)
			{
				numberingCombo.Commanding += new EventHandler(Numbering_Commanding);

				Binder.BindSelect(numberingCombo, Set, 5, 4);
			}

			// 다른 범위의 주/미주 삽입 사항.
			Combo applyToCombo = Find ("IDC_ApplyTo", true) as Combo;
			Button applyButton = Find ("IDC_Apply", true) as Button;
			if (applyToCombo != null)
			{
				applyToCombo.Commanding += new EventHandler(ApplyTo_Commanding);

				Binder.BindSelect(applyToCombo, Set, 6, 4);

				// Fills the list from Set item 7, or disables the list and its label when that
				// item is absent.
				InitApplyTo (applyToCombo);
			}
			if (applyButton != null)
			{
				applyButton.Commanding += new EventHandler(Apply_Commanding);

				// Apply starts disabled; EnableApply turns it on after the first change the user
				// makes.
				InitApply (applyButton);
			}

			// OK is disabled while the marker's current story type is FOOTNOTE or ENDNOTE.
			Button okButton = Find("IDC_Ok", true) as Button;
			if (okButton != null)
			{
				HwordAppModule.StoryType type = HwordApp.Marker.GetStoryType();
				okButton.IsEnabled = (type != HwordAppModule.StoryType.FOOTNOTE && type != HwordAppModule.StoryType.ENDNOTE);
			}
		}
		/// <summary>
		/// Switching the note kind reloads every control from the other property group. It also
		/// rebuilds the numbering list, whose page-restart entry exists only for footnotes.
		/// </summary>
		private void Footnote_Commanding(object sender, EventArgs e)
		{
			UpdateComponent ();
			EnableApply ();
		}
		/// <summary>
		/// Index 1 writes POS_BENEATH_TEXT (1) to property 59. Index 0 and any other index write
		/// POS_PAGE_BOTTOM (0). The change takes effect immediately, not at OK.
		/// </summary>
		private void FootnotePosition_Commanding(object sender, EventArgs e)
		{
			Combo positionCombo = sender as Combo;
			if (positionCombo == null)
			{
				return;
			}

			switch(positionCombo.SelectedIndex)
			{
				case 0:
				default:
					HwordApp.Instance.EngineSiteProxy.SetProperty(59, (int)NotesOptionDlg.Position.POS_PAGE_BOTTOM);
					break;
				case 1:
					HwordApp.Instance.EngineSiteProxy.SetProperty(59, (int)NotesOptionDlg.Position.POS_BENEATH_TEXT);
					break;
			}

			EnableApply ();
		}
		/// <summary>
		/// Index 0 writes POS_SECT_END (2) to property 63. Any other index writes POS_DOC_END (3).
		/// </summary>
		private void EndnotePosition_Commanding(object sender, EventArgs e)
		{
			Combo positionCombo = sender as Combo;
			if (positionCombo == null)
			{
				return;
			}

			switch (positionCombo.SelectedIndex)
			{
				case 0:
					HwordApp.Instance.EngineSiteProxy.SetProperty(63, (int)NotesOptionDlg.Position.POS_SECT_END);
					break;
				case 1:
				default:
					HwordApp.Instance.EngineSiteProxy.SetProperty(63, (int)NotesOptionDlg.Position.POS_DOC_END);
					break;
			}

			EnableApply ();
		}
		/// <summary>
		/// Example: selecting index 4 gives FMT_LOWER_ROMAN, so the handler writes 2 to property 60
		/// for footnotes, or to 64 for endnotes.
		/// </summary>
		private void NumberFormat_Commanding(object sender, EventArgs e)
		{
			Combo nfCombo = sender as Combo;
			if(nfCombo == null)
			{
				return;
			}

			NotesOptionDlg.NumberFormat format = SelToFormat(nfCombo.SelectedIndex);

			if (IsCheckedFootnote () == true)
			{
				HwordApp.Instance.EngineSiteProxy.SetProperty (60, (int)format);
			}
			else
			{
				HwordApp.Instance.EngineSiteProxy.SetProperty (64, (int)format);
			}

			EnableApply ();
		}

		/// <summary>
		/// A non-empty custom text disables the number-format and start-at controls and their
		/// labels; clearing the text enables them again. Nothing changes if any of the four
		/// controls is missing.
		/// </summary>
		private void DisplayCustom_InnerTextChanged(object sender, System.Windows.RoutedEventArgs e)
		{
			Edit editCtrl = sender as Edit;
			if (editCtrl == null)
			{
				return;
			}
			Label numberFormatLabel = Find("IDC_Label_NumberFormat", true) as Label;
			Combo numberFormatCombo = Find("IDC_NumberFormat", true) as Combo;
			Label StartAtLabel = Find ("IDC_Label_StartAt", true) as Label;
			Spin startAtSpin =Find("IDC_StartAt", true) as Spin;

			if (numberFormatLabel == null || numberFormatCombo == null || StartAtLabel == null || startAtSpin == null)
			{
				return;
			}

			string text = editCtrl.Text;
			if (text.Length > 0)
			{
				numberFormatLabel.IsEnabled = false;
				numberFormatCombo.IsEnabled = false;
				StartAtLabel.IsEnabled = false;
				startAtSpin.IsEnabled = false;
			} 
			else
			{
				numberFormatLabel.IsEnabled = true;
				numberFormatCombo.IsEnabled = true;
				StartAtLabel.IsEnabled = true;
				startAtSpin.IsEnabled = true;
			}
		}
		/// <summary>
		/// Opens the symbol dialog with a new parameter set. If the dialog returns true and its
		/// item 0 exists, that string replaces the custom display text. The dialog is disposed on
		/// every path after ShowDialog returns.
		/// </summary>
		private void Symbol_Commanding(object sender, EventArgs e)
		{
			InsertSymbolDlg dlg = new InsertSymbolDlg(Engine);
			dlg.Set = new HncParameterSet(0);

            bool? bRet = dlg.ShowDialog();
            // A false or null result leaves the custom text untouched.
            if (bRet.GetValueOrDefault() == true && bRet != null)
			{
				if(dlg.Set.ItemExist(0) == true)
				{
					Edit editCtrl = Find("IDC_DisplayCustom", true) as Edit;
					if(editCtrl != null)
					{
						editCtrl.Text = dlg.Set.GetString(0);
					}
				}
			}

			dlg.Dispose();
		}
		/// <summary>
		/// The spin value is truncated by the int cast, so 3.7 becomes 3. The value goes to
		/// property 61 for footnotes or 65 for endnotes.
		/// </summary>
		private void StartAt_Commanding(object sender, EventArgs e)
		{
			Spin startatSpin = sender as Spin;
			if (startatSpin == null)
			{
				return;
			}

			double value = startatSpin.Value;

			if (IsCheckedFootnote() == true)
			{
				HwordApp.Instance.EngineSiteProxy.SetProperty(61, (int)value);
			}
			else
			{
				HwordApp.Instance.EngineSiteProxy.SetProperty (65, (int)value);
			}

			// 시작번호를 바꾸면 번호 매기기 방식이 연속으로 바뀌므로 연속으로 맞춰준다.
			Hnc.Controls.Widgets.Combo numberingCtrl = Find("IDC_Numbering", true) as Hnc.Controls.Widgets.Combo;
			if (numberingCtrl == null)
			{
				return;
			}

			// The engine is set to continuous before the combo, so the reselect's handler finds it
			// already there and leaves the new start number alone.
			if (IsCheckedFootnote() == true)
			{
				// Properties 62 and 66 hold the numbering type. Value 0 matches combo index 0, the
				// continuous entry.
				HwordApp.Instance.EngineSiteProxy.SetProperty(62, 0);
			}
			else
			{
                HwordApp.Instance.EngineSiteProxy.SetProperty(66, 0);
			}

			numberingCtrl.SelectedIndex = 0;

			EnableApply ();
		}
		/// <summary>
		/// The selected index is written as the numbering type: 0 is continuous, 1 restarts each
		/// section, and 2 restarts each page (footnotes only). If the engine already holds that
		/// value, the handler returns early: it does not reset the start number and does not enable
		/// Apply.
		/// </summary>
		private void Numbering_Commanding(object sender, EventArgs e)
		{
			Combo numberingCtrl = sender as Combo;
			if (numberingCtrl == null)
			{
				return;
			}

			int current = 0;
			int index = numberingCtrl.SelectedIndex;

			if (IsCheckedFootnote() == true)
			{
				HwordApp.Instance.EngineSiteProxy.GetProperty(62, ref current);
				if (current == index)
				{
					return;
				}

				HwordApp.Instance.EngineSiteProxy.SetProperty (62, index);
			}
			else
			{
				HwordApp.Instance.EngineSiteProxy.GetProperty(66, ref current);
				if (current == index)
				{
					return;
				}

				HwordApp.Instance.EngineSiteProxy.SetProperty(66, index);
			}

			// 번호 매기기 형식을 바꾸면 시작번호가 1로 바뀌므로 1로 맞춰준다.
			Spin startatSpin = this.Find("IDC_StartAt", true) as Spin;
			if (startatSpin == null)
			{
				return;
			}

			// The spin and the engine property are both set to 1, so the dialog and the document
			// stay in step.
			startatSpin.Value = 1;

			if (IsCheckedFootnote() == true)
			{
				HwordApp.Instance.EngineSiteProxy.SetProperty(61, 1);
			}
			else
			{
				HwordApp.Instance.EngineSiteProxy.SetProperty(65, 1);
			}

			EnableApply ();
		}
		/// <summary>
		/// Changing the scope only enables Apply; the selection itself reaches Set item 6 through
		/// the binding made in InitComponent.
		/// </summary>
		private void ApplyTo_Commanding(object sender, EventArgs e)
		{
			EnableApply ();
		}
		/// <summary>
		/// Clears items 8 and 9 and sets item 10. It calls base.OnOK directly, skipping this
		/// class's OnOK, which would otherwise overwrite those three items.
		/// </summary>
		private void Apply_Commanding(object sender, EventArgs e)
		{
			Set.SetUInt(8, 6, (uint)0);
			Set.SetUInt(9, 6, (uint)0);
			Set.SetUInt(10, 6, (uint)1);

			base.OnOK();
		}
		/// <summary>
		/// When Set item 0 exists, the note kind is fixed: the matching radio is checked, the other
		/// radio and IDC_Insertion are disabled. Otherwise the boolean engine property 58 decides,
		/// with true meaning endnote.
		/// </summary>
		private void InitFootnoteEndnote(Radio footnoteRadio, Radio endnoteRadio)
		{
			if (Set.ItemExist(0) == true)
			{
				if (Set.GetInt(0) == (int)NotesOptionDlg.Type.FOOTNOTE)
				{
					footnoteRadio.IsChecked = true;
					endnoteRadio.IsEnabled = false;
				}
				else
				{
					footnoteRadio.IsEnabled = false;
					endnoteRadio.IsChecked = true;
				}

				DialogButton insertionButton = Find("IDC_Insertion", true) as DialogButton;
				if (insertionButton != null)
				{
					insertionButton.IsEnabled = false;
				}
			}
			else
			{
				bool bIsEndnote = false;
				HwordApp.Instance.EngineSiteProxy.GetProperty(58, ref bIsEndnote);
				if (bIsEndnote == false)
				{
					footnoteRadio.IsChecked = true;
				}
				else
				{
					endnoteRadio.IsChecked = true;
				}
			}
		}
		/// <summary>
		/// Each entry's item 522 is cast to ApplyTo. Unknown values fall through to the
		/// current-section text. Each entry set is disposed after its text is added, and the array
		/// is disposed after the loop.
		/// </summary>
		private void InitApplyTo(Combo applyToCombo)
		{
			if (Set.ItemExist(7) == false)
			{
				applyToCombo.IsEnabled = false;
				Label applyToLabel = Find ("IDC_Label_ApplyTo", true) as Label;
				if (applyToLabel != null)
				{
					applyToLabel.IsEnabled = false;
				}
				return;
			}
			HncParameterArray contents = Set.GetItemArray (7);
			for (int index = 0; index < contents.GetCount(); index ++)
			{
				HncParameterSet item = contents.GetItemSet(index);
				NotesOptionDlg.ApplyTo type = (NotesOptionDlg.ApplyTo)item.GetUInt(522);

				string itemText = string.Empty;
				switch(type)
				{
					case ApplyTo.CURRENT_SECTION:
					default:
						itemText = Engine.StringManager.GetString("IDS_ApplyThisSection", false);
						break;
					case ApplyTo.NEW_SECTION:
						itemText = Engine.StringManager.GetString("IDS_ApplyThisPointForward", false);
						break;
					case ApplyTo.SELECTED_TEXT:
						itemText = Engine.StringManager.GetString("IDS_ApplySelectedText", false);
						break;
					case ApplyTo.SELECTED_SECTION:
						itemText = Engine.StringManager.GetString("IDS_ApplySelectedSections", false);
						break;
					case ApplyTo.ALL_SECTION:
						itemText = Engine.StringManager.GetString("IDS_FINDRANGE_NONE", false);
						break;
				}
				applyToCombo.AddItem(new Data(itemText, null, null));

				item.Dispose();
				item = null;
			}

			contents.Dispose();
			contents = null;
		}
		/// <summary>
		/// Apply stays disabled until EnableApply runs from a change handler.
		/// </summary>
		private void InitApply(Button applyButton)
		{
			applyButton.IsEnabled = false;
		}

		/// <summary>
		/// Runs at init and on every radio switch. It enables only the position combo for the
		/// checked kind. Engine positions outside 0/1 for footnotes or 2/3 for endnotes leave that
		/// combo's selection unchanged.
		/// </summary>
		private void UpdateComponent()
		{
			// 위치.
			Combo fnPositionCombo = Find ("IDC_FootnotePosition", true) as Combo;
			Combo enPositionCombo = Find ("IDC_EndnotePosition", true) as Combo;
			if (fnPositionCombo != null && enPositionCombo != null)
			{
				if (IsCheckedFootnote () == true)
				{
					fnPositionCombo.IsEnabled = true;
					enPositionCombo.IsEnabled = false;
				} 
				else
				{
					fnPositionCombo.IsEnabled = false;
					enPositionCombo.IsEnabled = true;
				}

				int curPosition = 0, edPosition = 0;
				HwordApp.Instance.EngineSiteProxy.GetProperty(59, ref curPosition);
				HwordApp.Instance.EngineSiteProxy.GetProperty(63, ref edPosition);

				switch(curPosition)
				{
					case 0:
						fnPositionCombo.SelectedIndex = 0;
						break;
					case 1:
						fnPositionCombo.SelectedIndex = 1;
						break;
				}
				switch(edPosition)
				{
					case 2:
						enPositionCombo.SelectedIndex = 0;
						break;
					case 3:
						enPositionCombo.SelectedIndex = 1;
						break;
				}
			}

			// 번호 서식.
			Combo nfCombo = Find("IDC_NumberFormat", true) as Combo;
			Spin startatSpin = Find("IDC_StartAt", true) as Spin;
			Combo numberingCombo = Find("IDC_Numbering", true) as Combo;
			Combo applyToCombo = Find ("IDC_ApplyTo", true) as Combo;
			if(nfCombo != null && startatSpin != null && numberingCombo != null && applyToCombo != null)
			{
				// The list is cleared and refilled on each call so its entries match the current
				// kind: two entries for endnotes, three for footnotes.
				if(numberingCombo.ItemsCount > 0)
				{
					numberingCombo.RemoveAll();
				}
				string itemText = string.Empty;
				itemText = Engine.StringManager.GetString("IDS_Continuous", false);
				numberingCombo.AddItem(new Data(itemText, null, null));
				itemText = Engine.StringManager.GetString("IDS_RestartEachSection", false);
				numberingCombo.AddItem(new Data(itemText, null, null));
				if (IsCheckedFootnote () == true)
				{
					itemText = Engine.StringManager.GetString("IDS_RestartEachPage", false);
					numberingCombo.AddItem(new Data(itemText, null, null));
				}

				// numApplyTo is never read from the engine, so the scope combo is reset to its
				// first entry on each call.
				int numFormat = 0, numStart = 0, numType = 0, numApplyTo = 0;
				if (IsCheckedFootnote () == true)
				{
					HwordApp.Instance.EngineSiteProxy.GetProperty(60, ref numFormat);
					HwordApp.Instance.EngineSiteProxy.GetProperty(61, ref numStart);
					HwordApp.Instance.EngineSiteProxy.GetProperty(62, ref numType);
				}
				else
				{
					HwordApp.Instance.EngineSiteProxy.GetProperty(64, ref numFormat);
					HwordApp.Instance.EngineSiteProxy.GetProperty(65, ref numStart);
					HwordApp.Instance.EngineSiteProxy.GetProperty(66, ref numType);
				}

				// Converts the engine format code to a combo index; for example, code 14
				// (FMT_DECIMAL_FULL_WIDTH) becomes index 1.
				nfCombo.SelectedIndex = formatToSel((NumberFormat)numFormat);
				startatSpin.Value = numStart;
				// The engine's numbering type is used directly as the list index: 0 continuous, 1
				// each section, 2 each page.
				numberingCombo.SelectedIndex = numType;
				applyToCombo.SelectedIndex = numApplyTo;
			}
		}
		/// <summary>
		/// Returns false when the radio is missing or its IsChecked is null or false, so those
		/// cases use the endnote property ids.
		/// </summary>
		private bool IsCheckedFootnote()
		{
			Radio footnoteRadio = Find("IDC_Footnote", true) as Radio;
			if (footnoteRadio == null)
			{
				return false;
			}

			return (footnoteRadio.IsChecked == true)? true : false;
		}
		/// <summary>
		/// Only ever enables the button; nothing in this class disables it again after InitApply.
		/// </summary>
		private void EnableApply()
		{
			Button applyButton = Find("IDC_Apply", true) as Button;
			if (applyButton == null)
			{
				return;
			}

			applyButton.IsEnabled = true;
		}

		/// <summary>
		/// Maps the engine format code to its position in the number-format combo. Codes not listed
		/// map to index 0.
		/// </summary>
		private int formatToSel(NotesOptionDlg.NumberFormat numberFormat)
		{
			int retVal = 0;
			switch(numberFormat)
			{
				case NumberFormat.FMT_DECIMAL:
					retVal = 0;
					break;
				case NumberFormat.FMT_DECIMAL_FULL_WIDTH:
					retVal = 1;
					break;
				case NumberFormat.FMT_LOWER_LETTER:
					retVal = 2;
					break;
				case NumberFormat.FMT_UPPER_LETTER:
					retVal = 3;
					break;
				case NumberFormat.FMT_LOWER_ROMAN:
					retVal = 4;
					break;
				case NumberFormat.FMT_UPPER_ROMAN:
					retVal = 5;
					break;
				case NumberFormat.FMT_CHICAGO:
					retVal = 6;
					break;
				case NumberFormat.FMT_GANADA:
					retVal = 7;
					break;
				case NumberFormat.FMT_CHOSUNG:
					retVal = 8;
					break;
				case NumberFormat.FMT_KOREAN_DIGITAL:
					retVal = 9;
					break;
				case NumberFormat.FMT_KOREAN_COUNTING:
					retVal = 10;
					break;
				default:
					retVal = 0;
					break;
			}

			return retVal;
		}
		/// <summary>
		/// The inverse of formatToSel. Any index outside 0–10, including -1 when nothing is
		/// selected, yields FMT_DECIMAL.
		/// </summary>
		private NotesOptionDlg.NumberFormat SelToFormat(int selectedIndex)
		{
			NotesOptionDlg.NumberFormat numberFormat = NumberFormat.FMT_DECIMAL;
			switch(selectedIndex)
			{
				case 0:
					numberFormat = NumberFormat.FMT_DECIMAL;
					break;
				case 1:
					numberFormat = NumberFormat.FMT_DECIMAL_FULL_WIDTH;
					break;
				case 2:
					numberFormat = NumberFormat.FMT_LOWER_LETTER;
					break;
				case 3:
					numberFormat = NumberFormat.FMT_UPPER_LETTER;
					break;
				case 4:
					numberFormat = NumberFormat.FMT_LOWER_ROMAN;
					break;
				case 5:
					numberFormat = NumberFormat.FMT_UPPER_ROMAN;
					break;
				case 6:
					numberFormat = NumberFormat.FMT_CHICAGO;
					break;
				case 7:
					numberFormat = NumberFormat.FMT_GANADA;
					break;
				case 8:
					numberFormat = NumberFormat.FMT_CHOSUNG;
					break;
				case 9:
					numberFormat = NumberFormat.FMT_KOREAN_DIGITAL;
					break;
				case 10:
					numberFormat = NumberFormat.FMT_KOREAN_COUNTING;
					break;
				default:
					numberFormat = NumberFormat.FMT_DECIMAL;
					break;
			}

			return numberFormat;
		}
		#endregion
	}
}
