/*
 * Runs the basic page of the paper setup dialog. It binds paper size, orientation, binding type
 * and seven margin controls to subset 24576 of Set. It also keeps the paper-type combo matched to
 * the entered size, narrows each margin's allowed range to what the others leave free, and feeds a
 * preview. OnInitControls looks up the controls and registers tags; OnUpdateUI then routes each
 * tag to the helpers. UpdatePaperInfo converts between the controls and an HWPPAPERINFO in both
 * directions, using int.MaxValue for a field in don't-care state. Combo indices match native paper
 * list indices, and entries after m_UserPaperIndex are the ones the page lets the user remove.
 */
using System;

using Hnc.Controls;
using Hnc.Controls.Native;
using Hnc.Controls.Views;

using HncParameterSetModule;



namespace Hwp.Dlg
{
	// ----------------------------------------------------------------------
	// SetupPaperDlg_Basic
	// ----------------------------------------------------------------------
	sealed class SetupPaperDlg_Basic : PropertyPage
	{
		/// <summary>
		/// Selected paper list index, or -1 while the stored layout is don't-care or matches no
		/// list entry; it is kept in step with m_PaperType.SelectedIndex.
		/// </summary>
		int m_CurPaperIndex = -1;
		/// <summary>
		/// Native index of the user-size slot. Entries after it can be removed and get their stored
		/// direction and binding restored when selected; entries up to it cannot be removed.
		/// </summary>
		int m_UserPaperIndex = -1;

		AbstractControl m_PaperType = null;

		AbstractControl m_PaperWidth = null;
		AbstractControl m_PaperHeight = null;
		AbstractControl m_PaperDirection = null;
		AbstractControl m_PaperGutter = null;

		AbstractControl m_MarginLeft = null;
		AbstractControl m_MarginTop = null;
		AbstractControl m_MarginRight = null;
		AbstractControl m_MarginBottom = null;
		AbstractControl m_MarginHeader = null;
		AbstractControl m_MarginFooter = null;
		AbstractControl m_MarginGutter = null;

		AbstractControl m_ApplyTo = null;
		AbstractControl m_Preview = null;

		AbstractControl m_AddPaper = null;
		AbstractControl m_RemovePaper = null;

		public override string GetId() { return "PaperLayoutDlg"; }

		protected override void OnInitControls(ControlEventManager eventManager)
		{
			base.OnInitControls(eventManager);

			// get paper info
			var paperInfo = PaperLayoutHelper.CreatePaperLayoutInfo(Set);

			bool isGutterTop = false;
			// Without item 16385, or when it is zero, the margin fields use the control IDs that
			// match their names.
			if(Set.ItemExist(16385))
			{
				isGutterTop = Set.GetUInt(16385) != 0;
			}

			m_PaperType = AbstractControlGroup.Get("PaperLayoutDlg::IDC_COMBO_PAPER_TYPE1");
			m_PaperWidth = AbstractControlGroup.Get("PaperLayoutDlg::IDC_COMBOSPIN_PAGE_HSIZE");
			m_PaperHeight = AbstractControlGroup.Get("PaperLayoutDlg::IDC_COMBOSPIN_PAGE_VSIZE");
			m_PaperDirection = AbstractControlGroup.Get("PaperLayoutDlg::IDC_RADIO_PORTRAIT");
			m_PaperGutter = AbstractControlGroup.Get("PaperLayoutDlg::IDC_RADIO_GUTTER_LEFT_ONLY");

			// When item 16385 is nonzero, the four page margins read rotated IDs: left uses TOP,
			// top uses RIGHT, right uses BOTTOM and bottom uses LEFT. Bindings, ranges and preview
			// focus below then follow the rotated controls.
			m_MarginLeft = AbstractControlGroup.Get(isGutterTop ? "PaperLayoutDlg::IDC_COMBOSPIN_PAGE_MARGIN_TOP" : "PaperLayoutDlg::IDC_COMBOSPIN_PAGE_MARGIN_LEFT");
			m_MarginTop = AbstractControlGroup.Get(isGutterTop ? "PaperLayoutDlg::IDC_COMBOSPIN_PAGE_MARGIN_RIGHT" : "PaperLayoutDlg::IDC_COMBOSPIN_PAGE_MARGIN_TOP");
			m_MarginRight = AbstractControlGroup.Get(isGutterTop ? "PaperLayoutDlg::IDC_COMBOSPIN_PAGE_MARGIN_BOTTOM" : "PaperLayoutDlg::IDC_COMBOSPIN_PAGE_MARGIN_RIGHT");
			m_MarginBottom = AbstractControlGroup.Get(isGutterTop ? "PaperLayoutDlg::IDC_COMBOSPIN_PAGE_MARGIN_LEFT" : "PaperLayoutDlg::IDC_COMBOSPIN_PAGE_MARGIN_BOTTOM");
			m_MarginHeader = AbstractControlGroup.Get("PaperLayoutDlg::IDC_COMBOSPIN_MARGIN_HEAD");
			m_MarginFooter = AbstractControlGroup.Get("PaperLayoutDlg::IDC_COMBOSPIN_MARGIN_FOOT");
			m_MarginGutter = AbstractControlGroup.Get("PaperLayoutDlg::IDC_COMBOSPIN_MARGIN_GUTTER");

			m_ApplyTo = AbstractControlGroup.Get("PaperLayoutDlg::IDC_COMBO_APPLYTO");
			m_Preview = AbstractControlGroup.Get("PaperLayoutDlg::IDC_STATIC_PREVIEW");

			m_AddPaper = AbstractControlGroup.Get("PaperLayoutDlg::IDC_BUTTON_ADD_PAGE");
			m_RemovePaper = AbstractControlGroup.Get("PaperLayoutDlg::IDC_BUTTON_REMOVE_PAGE");

			// cache
			if (PaperLayoutHelper.IsDontcarePaperLayout(paperInfo, true) == false)
				m_CurPaperIndex = Native.IHwpPaperList.FindPaper(paperInfo, true);

			// Runs after the lookup above, so a found paper is preselected; -1 leaves the combo
			// without a selection.
			InitPaperList(m_CurPaperIndex);
			// Ranges are computed from the layout read from Set here; later calls read the current
			// control values instead.
			UpdateMarginRange(paperInfo);

			m_UserPaperIndex = Native.IHwpPaperList.PaperUserTypeIndex();

			eventManager.AddHandler(m_AddPaper, OnAddPaper);
			eventManager.AddHandler(m_RemovePaper, OnRemovePaper);

			// paper type이 변경될 때
			eventManager.AddUpdateUI(m_PaperType, "SelectionChanged", "PaperTypeChanged");

			// 용지의 가로/세로 크기가 변경될 때
			eventManager.AddUpdateUI(m_PaperWidth, null, "PaperSizeChanged");
			// Width and height share one tag, so editing either re-matches the paper type and
			// recomputes ranges.
			eventManager.AddUpdateUI(m_PaperHeight, null, "PaperSizeChanged");

			// 용지 방향이 변경될 때
			eventManager.AddUpdateUI(m_PaperDirection, null, "PaperDirectionChanged");

			// 제본 종류가 변경될 때
			eventManager.AddUpdateUI(m_PaperGutter, null, "GutterTypeChanged");

			// 여백의 포커스가 이동될 때
			eventManager.AddUpdateUI(m_MarginLeft, "GotFocus", "PaperMarginChanged");
			// The margin tag fires on focus gain, so moving between margin fields refreshes ranges
			// and lets the preview mark the focused field.
			eventManager.AddUpdateUI(m_MarginTop, "GotFocus", "PaperMarginChanged");
			eventManager.AddUpdateUI(m_MarginRight, "GotFocus", "PaperMarginChanged");
			eventManager.AddUpdateUI(m_MarginBottom, "GotFocus", "PaperMarginChanged");
			eventManager.AddUpdateUI(m_MarginHeader, "GotFocus", "PaperMarginChanged");
			eventManager.AddUpdateUI(m_MarginFooter, "GotFocus", "PaperMarginChanged");
			eventManager.AddUpdateUI(m_MarginGutter, "GotFocus", "PaperMarginChanged");

			// 모든 변경사항 미리보기 갱신
			eventManager.AddPreview(m_PaperType);
			eventManager.AddPreview(m_PaperWidth);
			eventManager.AddPreview(m_PaperHeight);
			eventManager.AddPreview(m_PaperDirection);
			eventManager.AddPreview(m_PaperGutter);
			eventManager.AddPreview(m_MarginLeft);
			eventManager.AddPreview(m_MarginTop);
			eventManager.AddPreview(m_MarginRight);
			eventManager.AddPreview(m_MarginBottom);
			eventManager.AddPreview(m_MarginHeader);
			eventManager.AddPreview(m_MarginFooter);
			eventManager.AddPreview(m_MarginGutter);
		}

		protected override void OnInitPage()
		{
			base.OnInitPage();
		}

		protected override void OnBindData(ParameterSetBinder binder)
		{
			base.OnBindData(binder);

			var bd = binder.GetSubsetBinder(24576);
			
			bd.BindRangeable(m_PaperWidth, 16386, 5);
			bd.BindRangeable(m_PaperHeight, 16387, 5);
			bd.BindSelectable(m_PaperDirection, 16388);
			bd.BindSelectable(m_PaperGutter, 16396);

			// Item IDs do not follow the control order: right is 16390 and top is 16391.
			bd.BindRangeable(m_MarginLeft, 16389, 5);
			bd.BindRangeable(m_MarginTop, 16391, 5);
			bd.BindRangeable(m_MarginRight, 16390, 5);
			bd.BindRangeable(m_MarginBottom, 16392, 5);
			bd.BindRangeable(m_MarginHeader, 16393, 5);
			bd.BindRangeable(m_MarginFooter, 16394, 5);
			bd.BindRangeable(m_MarginGutter, 16395, 5);
		}

		protected override bool OnUpdateData(bool saveAndValidate)
		{
			SectionHelper.UpdateDataForApplyTo(Native, saveAndValidate, Set, m_ApplyTo);

			return base.OnUpdateData(saveAndValidate);
		}

		public override bool OnApply()
		{
			var paperInfo = new HWPPAPERINFO();

			// The width check uses the values currently in the controls, not those already saved
			// to Set.
			UpdatePaperInfo(true, paperInfo);

			// 인쇄 가능한 영역보다 문단의 최소 가로 크기인 [1cm]가 작으면 설정 불가능.
			if (IsValidPaperWidth(paperInfo) == false)
			{
				Hnc.Controls.MessageBox.Show(
					Engine,
					Resource.GetString("IDS_PAPERLO_VIOLATE_MINSIZE"),
					Resource.GetString("IDS_SetupPaper"),
					Hnc.Controls.MessageBox.ButtonStyle.Ok,
					Hnc.Controls.MessageBox.IconStyle.Information);

				// Returning false keeps base.OnApply from running and leaves the width field
				// focused for correction.
				m_PaperWidth.Focus();

				return false;
			}

			// Both the apply and cancel paths register user-defined papers with the native list.
			Native.IHwpPaperList.RegisterUserDefPaper();

			return base.OnApply();
		}

		public override bool OnCancel()
		{
			Native.IHwpPaperList.RegisterUserDefPaper();

			return base.OnCancel();
		}

		public override void OnConfirmed()
		{
			// Comparing with true treats an undetermined (null) check state as unchecked.
			bool isChecked = AbstractControlGroup.Get("PaperLayoutDlg::IDC_CHECK_SET_DEFAULT_PAPER").IsChecked == true;

			if (isChecked)
				Native.Invoke("SetNormalDocument", Set, null);
		}

		// ------------------------------------------------------------------
		// Private
		// ------------------------------------------------------------------

		void InitPaperList(int curSel = -1)
		{
			// Items are appended in native order until GetPaperName returns null, so each combo
			// index equals its native list index.
			m_PaperType.RemoveAll();

			string paperName;

			for (int i=0; (paperName = Native.IHwpPaperList.GetPaperName(i)) != null; ++i)
				m_PaperType.AddItem(paperName);

			if (curSel >= 0)
				m_PaperType.SelectedIndex = curSel;
		}

		/// <summary>
		/// One tag can run several blocks; DialogActivated runs every block except the first.
		/// </summary>
		protected override void OnUpdateUI(string tag)
		{
			if (tag == "PaperTypeChanged")
			{
				int curSel = m_PaperType.SelectedIndex;

				if (curSel < 0)
					return;

				HWPPAPERINFO paperInfo = null;

				m_CurPaperIndex = curSel;

				// Choosing the user-size slot reads the current control values and writes them
				// back, so the sizes stay as typed. Any field left without a value becomes
				// don't-care on write-back.
				if (m_CurPaperIndex == m_UserPaperIndex)
				{
					paperInfo = new HWPPAPERINFO();
					UpdatePaperInfo(true, paperInfo);
				}
				else
				{
					paperInfo = Native.IHwpPaperList.GetPaperInfo(m_CurPaperIndex);
				}

				// The flag is true for indices up to the user slot, so direction and binding are
				// kept. For example, with m_UserPaperIndex 3, choosing index 5 also restores that
				// paper's stored direction and binding.
				if (paperInfo != null)
					UpdatePaperInfo(false, paperInfo, m_CurPaperIndex > m_UserPaperIndex ? false : true);
			}

			if (tag == DialogActivated || tag == "PaperSizeChanged")
			{
				UpdatePaperType();
			}

			if (tag == DialogActivated || tag == "PaperTypeChanged" || tag == "PaperSizeChanged" || tag == "PaperDirectionChanged" || tag == "PaperMarginChanged")
			{
				UpdateMarginRange();
				UpdateAddRemoveButton();
			}

			if (tag == DialogActivated || tag == "GutterTypeChanged")
			{
				UpdateMarginCaption();
			}
		}

		protected override void OnUpdatePreview(string tag)
		{
			// The preview set is rebuilt from the controls on every call; items 13 to 16 are
			// copied from Set only when Set has them.
			var ps = CreateManagedParameterSet(1);
			var hp = new HWPPAPERINFO();

			UpdatePaperInfo(true, hp);
			PaperLayoutHelper.PaperInfoToParameterSet(hp, ps);

			if (Set.ItemExist(16385))
				ps.SetInt(13, 5, Set.GetUInt(16385));

			if (Set.ItemExist(16419))
				ps.SetInt(14, 5, Set.GetUInt(16419));

			if (Set.ItemExist(16387))
				ps.SetInt(15, 5, Set.GetInt(16387));

			if (Set.ItemExist(16388))
				ps.SetInt(16, 5, Set.GetInt(16388));

			// Each margin field maps to its own code from 1 to 7; when no margin is focused, item
			// 17 is left unset.
			if (m_MarginTop.IsFocused)
				ps.SetInt(17, 5, 4);
			else if (m_MarginBottom.IsFocused)
				ps.SetInt(17, 5, 6);
			else if (m_MarginLeft.IsFocused)
				ps.SetInt(17, 5, 3);
			else if (m_MarginRight.IsFocused)
				ps.SetInt(17, 5, 5);
			else if (m_MarginHeader.IsFocused)
				ps.SetInt(17, 5, 1);
			else if (m_MarginFooter.IsFocused)
				ps.SetInt(17, 5, 2);
			else if (m_MarginGutter.IsFocused)
				ps.SetInt(17, 5, 7);

			m_Preview.UpdatePreview("PaperLayout", ps);
		}

		protected override void OnControlLoaded(string id)
		{
			// The preview is drawn once its control has loaded, since preview events may arrive
			// before it exists.
			if (id == "PaperLayoutDlg::IDC_STATIC_PREVIEW")
				OnUpdatePreview(null);
		}

		void OnAddPaper(string id, string eventName)
		{
			SetupPaperAddDlg dlg = new SetupPaperAddDlg(Engine);

			// A cancelled dialog or a null name adds nothing, but the dialog is still disposed
			// below.
			if (dlg.ShowDialog() == true && dlg.GetPaperName() != null)
			{
				var pi = new HWPPAPERINFO(); 
				pi.name = dlg.GetPaperName();

				// The new paper takes the sizes, margins, direction and binding currently shown on
				// the page.
				UpdatePaperInfo(true, pi);

				// Only a positive return counts as success, and the return minus one is used as
				// the new index; a return of 8 selects index 7.
				int curSel = Native.IHwpPaperList.AddPaper(pi);

				if (curSel > 0)
				{
					m_PaperType.AddItem(pi.name);
					m_PaperType.SelectedIndex = m_CurPaperIndex = curSel - 1;
					m_PaperType.Focus();
					// Calling the handler directly reloads the new paper into the controls and
					// refreshes the Remove button state.
					OnUpdateUI("PaperTypeChanged");
				}
			}

			dlg.Dispose();
        }

		void OnRemovePaper(string id, string eventName)
		{
			int curSel = m_PaperType.SelectedIndex;

			// Entries up to the user-size slot are ignored, matching the Remove button's enabled
			// state.
			if (curSel > m_UserPaperIndex)
			{
				var title = Resource.GetString("IDS_PAGE_SETUP");
				var message = Resource.GetString("IDS_USERTYPE_PAPER_DELETE"); 
				var flags = 0x00000001 | 0x00000030; // MB_OKCANCEL | MB_ICONEXCLAMATION

				// A return of 1 is the OK button of the OK/Cancel box; Cancel leaves the list
				// unchanged.
				if (Engine.Framework.ShowMessageBox(message, title, flags) == 1)
				{
					// The combo item and the native entry are removed at the same index, keeping
					// both lists aligned.
					m_PaperType.RemoveAt(curSel);

					Native.IHwpPaperList.RemovePaper(curSel);

					// Selection falls back to the user-size slot, which keeps the current control
					// values as they are.
					m_CurPaperIndex = m_UserPaperIndex;
					m_PaperType.SelectedIndex = m_CurPaperIndex;
					m_PaperType.Focus();
					OnUpdateUI("PaperTypeChanged");
				}
			}
		}

		void UpdatePaperType()
		{
			if (m_PaperWidth.CurrentValue == null || m_PaperHeight.CurrentValue == null)
				return;

			int width = (int)m_PaperWidth.CurrentValue;
			int height = (int)m_PaperHeight.CurrentValue;
			// Sizes match a preset when both differ by strictly less than 2 mm: a 1 mm difference
			// matches, a 2 mm difference does not.
			int unitOfEqual = ValueHelper.MILI_TO_HWPUNIT(2);

			// If no preset matches, the user-size slot is selected.
			int newSel = m_UserPaperIndex;

			HWPPAPERINFO paperInfo;

			// Width is compared only with pagewid and height only with pagelen; orientation is not
			// considered.
			for (int i=0 ; (paperInfo = Native.IHwpPaperList.GetPaperInfo(i)) != null ; ++i)
			{
				if (Math.Abs(width - paperInfo.pagewid) < unitOfEqual &&
					Math.Abs(height - paperInfo.pagelen) < unitOfEqual)
				{
					newSel = i;

					break;
				}

				// The user-size slot is skipped. The counter is bumped only after the preset just
				// before that slot has been compared, so the slot itself is never fetched.
				if (i + 1 == m_UserPaperIndex)
					i++;
			}

			// The combo is written only when the match changes, so an unchanged size does not
			// reset the selection.
			if (m_CurPaperIndex != newSel)
			{
				m_PaperType.SelectedIndex = m_CurPaperIndex = newSel;
			}
		}

		void UpdateMarginRange(HWPPAPERINFO paper = null)
		{
			// Without an argument, the ranges come from the values currently in the controls.
			if (paper == null)
			{
				paper = new HWPPAPERINFO();

				UpdatePaperInfo(true, paper);
			}

			int left;
			int top;
			int width;
			int height;

			// "width" becomes the extent that top, header, footer and bottom are taken from, and
			// "height" the one for left and right. A nonzero landscape uses pagewid and pagelen,
			// and portrait swaps them.
			if (paper.landscape != 0)
			{
				width = paper.pagewid;
				height = paper.pagelen;
			} 
			else
			{
				width = paper.pagelen;
				height = paper.pagewid;
			}
			
			// Binding type 2 puts the gutter on the top-to-bottom sum; every other type puts it on
			// the left-to-right sum.
			if (paper.guttertype == 2)
			{
				top = paper.gutterlen;
				left = 0;

				m_MarginGutter.SetRange(0, Math.Max(
					0,
					width - (paper.topmargin + paper.headerlen + paper.footerlen + paper.bottommargin)));
			}
			else
			{
				top = 0;
				left = paper.gutterlen;
				
				m_MarginGutter.SetRange(0, Math.Max(
					0,
					height - (paper.leftmargin + paper.rightmargin)));
			}

			// Each maximum is the extent minus the other margins on the same axis, floored at 0.
			// For example, height 21000 with gutter 0 and right 3000 gives the left field a
			// maximum of 18000.
			m_MarginTop.SetRange(0, Math.Max(
				0, 
				width - (top + paper.headerlen + paper.footerlen + paper.bottommargin)));

			m_MarginHeader.SetRange(0, Math.Max(
				0,
				width - (top + paper.topmargin + paper.footerlen + paper.bottommargin)));

			m_MarginFooter.SetRange(0, Math.Max(
				0,
				width - (top + paper.topmargin + paper.headerlen + paper.bottommargin)));

			m_MarginBottom.SetRange(0, Math.Max(
				0,
				width - (top + paper.topmargin + paper.headerlen + paper.footerlen)));
				
			m_MarginLeft.SetRange(0, Math.Max(
				0,
				height - (left + paper.rightmargin)));

			m_MarginRight.SetRange(0, Math.Max(
				0,
				height - (left + paper.leftmargin)));
		}

		void UpdateAddRemoveButton()
		{
			// Only removal depends on the selection; the Add button stays as it is.
			m_RemovePaper.IsEnabled = m_CurPaperIndex > m_UserPaperIndex;
		}

		void UpdateMarginCaption()
		{
			// Binding index 1 shows the two-sided captions; every other index shows the
			// single-page ones.
			if (m_PaperGutter.SelectedIndex == 1)
			{
				AbstractControlGroup.Get("PaperLayoutDlg::IDC_STATIC_TWOSIDE_LEFT").Text = Resource.GetString("IDS_TWOSIDE_LEFT");
				AbstractControlGroup.Get("PaperLayoutDlg::IDC_STATIC_TWOSIDE_RIGHT").Text = Resource.GetString("IDS_TWOSIDE_RIGHT");
			}
			else
			{
				AbstractControlGroup.Get("PaperLayoutDlg::IDC_STATIC_TWOSIDE_LEFT").Text = Resource.GetString("IDS_ONEPAGE_LEFT");
				AbstractControlGroup.Get("PaperLayoutDlg::IDC_STATIC_TWOSIDE_RIGHT").Text = Resource.GetString("IDS_ONEPAGE_RIGHT");
			}
		}

		/// <summary>
		/// With save, control values are written into paper, with -1 or int.MaxValue for
		/// don't-care. Without save, paper is written into the controls. The flag leaves direction
		/// and binding untouched.
		/// </summary>
		void UpdatePaperInfo(bool save, HWPPAPERINFO paper, bool skipDirectionOrGutter = false)
		{
			if (save)
			{
				var curSel = m_PaperDirection.SelectedIndex;

				if (curSel == 0)
					paper.landscape = 0;  // Port
				else if (curSel == 1)
					paper.landscape = 1; // Land
				else
					paper.landscape = -1; // DontCare

				curSel = m_PaperGutter.SelectedIndex;

				if (curSel == 0)
					paper.guttertype = 0;  // gl_blank
				else if (curSel == 1)
					paper.guttertype = 1; // gl_gutter
				else if (curSel == 2) // top은 2
					paper.guttertype = 2;  // gl_top
				else
					paper.guttertype = -1; // DontCare

				// The cast to int drops any fractional part of the control value.
				double? value;

				if (m_PaperWidth.IsDontCare == false && (value = m_PaperWidth.CurrentValue) != null)
					paper.pagewid = (int)value;
				else
					paper.pagewid = int.MaxValue;

				if (m_PaperHeight.IsDontCare == false && (value = m_PaperHeight.CurrentValue) != null)
					paper.pagelen = (int)value;
				else
					paper.pagelen = int.MaxValue;

				if (m_MarginTop.IsDontCare == false && (value = m_MarginTop.CurrentValue) != null)
					paper.topmargin = (int)value;
				else
					paper.topmargin = int.MaxValue;

				if (m_MarginBottom.IsDontCare == false && (value = m_MarginBottom.CurrentValue) != null)
					paper.bottommargin = (int)value;
				else
					paper.bottommargin = int.MaxValue;

				if (m_MarginLeft.IsDontCare == false && (value = m_MarginLeft.CurrentValue) != null)
					paper.leftmargin = (int)value;
				else
					paper.leftmargin = int.MaxValue;

				if (m_MarginRight.IsDontCare == false && (value = m_MarginRight.CurrentValue) != null)
					paper.rightmargin = (int)value;
				else
					paper.rightmargin = int.MaxValue;

				if (m_MarginHeader.IsDontCare == false && (value = m_MarginHeader.CurrentValue) != null)
					paper.headerlen = (int)value;
				else
					paper.headerlen = int.MaxValue;

				if (m_MarginFooter.IsDontCare == false && (value = m_MarginFooter.CurrentValue) != null)
					paper.footerlen = (int)value;
				else
					paper.footerlen = int.MaxValue;

				if (m_MarginGutter.IsDontCare == false && (value = m_MarginGutter.CurrentValue) != null)
					paper.gutterlen = (int)value;
				else
					paper.gutterlen = int.MaxValue;
			}
			else
			{
				if (!skipDirectionOrGutter)
				{
					// An unknown direction or binding is shown as index 0 rather than as
					// don't-care.
					if (paper.landscape == 0 || paper.landscape == 1)
						m_PaperDirection.SelectedIndex = paper.landscape; // Port, Land
					else
						m_PaperDirection.SelectedIndex = 0;  // Port;

					if (paper.guttertype == 0 || paper.guttertype == 1 || paper.guttertype == 2)
						m_PaperGutter.SelectedIndex = paper.guttertype; // top은 2
					else
						m_PaperGutter.SelectedIndex = 0;
				}

				if (paper.pagewid != int.MaxValue)
					m_PaperWidth.Value = paper.pagewid;
				else
					m_PaperWidth.IsDontCare = true;

				if (paper.pagelen != int.MaxValue)
					m_PaperHeight.Value = paper.pagelen;
				else
					m_PaperHeight.IsDontCare = true;

				if (paper.topmargin != int.MaxValue)
					m_MarginTop.Value = paper.topmargin;
				else
					m_MarginTop.IsDontCare = true;

				if (paper.bottommargin != int.MaxValue)
					m_MarginBottom.Value = paper.bottommargin;
				else
					m_MarginBottom.IsDontCare = true;

				if (paper.leftmargin != int.MaxValue)
					m_MarginLeft.Value = paper.leftmargin;
				else
					m_MarginLeft.IsDontCare = true;

				if (paper.rightmargin != int.MaxValue)
					m_MarginRight.Value = paper.rightmargin;
				else
					m_MarginRight.IsDontCare = true;

				if (paper.headerlen != int.MaxValue)
					m_MarginHeader.Value = paper.headerlen;
				else
					m_MarginHeader.IsDontCare = true;

				if (paper.footerlen != int.MaxValue)
					m_MarginFooter.Value = paper.footerlen;
				else
					m_MarginFooter.IsDontCare = true;

				if (paper.gutterlen != int.MaxValue)
					m_MarginGutter.Value = paper.gutterlen;
				else
					m_MarginGutter.IsDontCare = true;
			}
		}

		/// <summary>
		/// The space left across the page, after the gutter and the left and right margins, must
		/// hold 10 mm per column, with at least one column. For example, portrait 100 mm wide with
		/// 30 mm margins, no gutter and 2 columns leaves 40 mm against a 20 mm minimum, so it
		/// passes.
		/// </summary>
		bool IsValidPaperWidth(HWPPAPERINFO paper)
		{
			var nColCount = Native.Invoke_int("GetColumnCount");

			int nMinParaHorLen = 0;
			int nParaSizeLen=0;

			//	문단의 최소 가로 크기는 1cm이므로 지정한 단 개수를 곱해준다.
			if( nColCount > 0 ) 
			{
				nMinParaHorLen = ValueHelper.MILI_TO_HWPUNIT(10) * nColCount;
			}
			else
			{
				nMinParaHorLen = ValueHelper.MILI_TO_HWPUNIT(10);
			}
			
			//	용지의 남은크기를 용지방향에 따라 구한다. 
			int nRemainSize;
			
			// A nonzero landscape takes pagelen as the horizontal size; portrait takes pagewid.
			if(paper.landscape != 0)
			{
				nRemainSize = paper.pagelen; //가로
			}
			else
			{
				nRemainSize = paper.pagewid; //세로
			}
			
			// Sizes left in don't-care state cannot be measured, so the check is not made.
			if (nRemainSize == int.MaxValue || paper.leftmargin == int.MaxValue || paper.rightmargin == int.MaxValue ||
				(paper.guttertype != 2 && paper.gutterlen == int.MaxValue))
				return true;

			//	두쪽일 때는 아래 여백만 용지 아래로 처리되므로 계산하지 않는다.
			if(paper.guttertype != 2)
				nParaSizeLen += paper.gutterlen;
			
			//	여백도 뺀다.
			nParaSizeLen += paper.leftmargin + paper.rightmargin;

			//	return result
			return (nRemainSize - nParaSizeLen) >= nMinParaHorLen;
		}
	}
}
