/*
 * Drives a paragraph-formatting dialog whose layout comes from an XML resource and whose state
 * lives in the inherited parameter set Set, addressed by ItemId ordinals. OnInitDialog finds each
 * control by name, sets its range, unit, enabled state and initial text from Set, hands most
 * controls to Binder and attaches change handlers. Those handlers write edited values back into
 * Set and then call OnDrawPreview. OnDrawPreview turns Set into a fresh set through the
 * ToEngineSet event for each of up to three preview controls and repaints them. A ToEngineSet
 * handler must be attached before the dialog initializes, and Dispose clears it.
 */
using System;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Office.Dlg;
using Hnc.Controls.Widgets;
using Hnc.Controls.Native;
using static Hnc.Controls.AttrType;
using System.ComponentModel;
using System.Windows.Input;
using System.Windows.Threading;
using HncParameterSetModule;

namespace Hword.Dlg
{
	/// <summary>
	/// The dialog's state is held in the inherited Set rather than in fields of its own, so every
	/// handler reads and writes Set directly.
	/// </summary>
	internal class ParaDlg : Hnc.Office.Dlg.ParameterSetDlg
	{
		#region ItemId
		/// <summary>
		/// Each member's ordinal is the item id used with Set. None is -1, IDC_BUTTON_AlignmentLeft
		/// is 0, and each later member is one more than the one before, so inserting or reordering
		/// members changes which Set items the dialog reads and writes.
		/// </summary>
		public enum ItemId
		{
			None = -1,

			IDC_BUTTON_AlignmentLeft,
			IDC_BUTTON_AlignmentCenter,
			IDC_BUTTON_AlignmentRight,
			IDC_BUTTON_AlignmentJustify,
			IDC_BUTTON_AlignmentDistribute,

			IDC_BUTTON_AlignmentThaiDistribute,

			IDC_COMBO_OutlineLevel,

			IDC_RADIO_ParaLeftToRight,
			IDC_RADIO_ParaRightToLeft,
			IDC_SPIN_IndentationLeft,
			IDC_SPIN_IndentationRight,
			IDC_COMBO_FirstLine,
			IDC_SPIN_FirstLineBy,
			IDC_CHECK_MirrorIndent,
			IDC_SPIN_ParaBefore,
			IDC_SPIN_ParaAfter,
			IDC_COMBO_LineSpacing,
			IDC_SPIN_LineSpacing,
			IDC_CHECK_ContextualSpacingUnChecked,
			IDC_CHECK_SnapToGrid,

			ID_Indent_Left_Char,
			ID_Indent_Right_Char,
			ID_Firstline_Char,

			IDC_CHECK_ParaWindowControl,
			IDC_CHECK_ParaKeepNext,
			IDC_CHECK_ParaKeepLines,
			IDC_CHECK_ParaBreakBefore,
			IDC_CHECK_SupressLineNumbers,
			IDC_CHECK_SupressAutoHyphens,

			IDC_CHECK_Kinsoku,
			IDC_CHECK_WordAllow,
			IDC_CHECK_OverflowPunct,
			IDC_CHECK_AutoSpaceDeChecked,
			IDC_CHECK_AutoSpaceDnChecked,
			IDC_COMBO_TextAlign,
			IDC_BUTTON_Options,

			IDC_Preview_IndentsAndSpacing1,
			IDC_Preview_IndentsAndSpacing2,
			IDC_Preview_IndentsAndSpacing3,

			IDC_Tab,
			ID_TAB_DISABLE
		}
		#endregion
		#region SETID
		public enum SetId
		{
			Main = 0
		}
		#endregion
		#region alineType
		/// <summary>
		/// The ordinals line up with the line-spacing combo's indices. The handlers compare
		/// SelectedIndex with these values, so 2 is the multiple entry and 3, 4 and 5 are the fixed
		/// 1, 1.5 and 2 factors.
		/// </summary>
		public enum alineType
		{
			LINESPACING_ATLEAST,
			LINESPACING_EXACT,
			LINESPACING_MULTIPLE,
			LINESPACING_1,
			LINESPACING_15,
			LINESPACING_2,
		}
		#endregion

		/// <summary>
		/// Invoked with no null check at init and on every preview redraw. If several handlers are
		/// attached, C# uses only the last handler's return value.
		/// </summary>
		public event Func<HncParameterSet, HncParameterSet> ToEngineSet;
		/// <summary>
		/// Null until InitComponent_Paragraph finds the matching named preview. OnDrawPreview skips
		/// any preview that is still null.
		/// </summary>
		private ParaDlgPreview mParaPreview1 = null;
		private ParaDlgPreview mParaPreview2 = null;
		private ParaDlgPreview mParaPreview3 = null;
		/// <summary>
		/// The XML file name passed to the base class selects the control layout that every Find
		/// call below searches.
		/// </summary>
		public ParaDlg(Engine engine) :
			base(engine, "hword_paragraph_general_dlg.xml")
		{

		}
		#region Override
		#region Overridable
		/// <summary>
		/// Guards Dispose so that unregistering and the base cleanup run only once, even if Dispose
		/// is called again.
		/// </summary>
		bool disposed = false;
		protected override void Dispose(bool disposing)
		{
			if (disposed)
				return;

			if (disposing)
			{
				// Dropping ToEngineSet here means any preview redraw after disposal would have no
				// handler to call.
				UnregisterEvent();
			}

			base.Dispose(disposing);

			disposed = true;
		}
		#endregion
		#endregion
		#region Method

		private void UnregisterEvent()
		{
			ToEngineSet = null;
		}
		#region protected method
		protected override void OnInitDialog()
		{
			base.OnInitDialog();
			// Runs after the base initialization so that Set and the XML controls are available to
			// the Find calls.
			InitComponent();
		}

		private void InitComponent()
		{
			InitComponent_Paragraph();
			InitComponent_ParagraphDevide();
			InitComponent_ParagraphForbidden();
			// The tab control is looked up as a Button. If the XML holds another type, the cast
			// yields null and the tab setup is skipped.
			var mTab = Find("IDC_Tab", true) as Button;
			if (mTab != null)
			{
				// The tab is disabled only when the item exists and equals 1. A missing item, or
				// any other value, leaves it enabled.
				if (Set.ItemExist((int)ItemId.ID_TAB_DISABLE) && Set.GetInt((int)ItemId.ID_TAB_DISABLE) == 1)
				{
					mTab.IsEnabled = false;
				}
				// The click handler is attached even when the tab is disabled.
				mTab.Commanding += tabButton_Commanding;
			}

			// Redraws all previews once every control has been set up, after the previews already
			// drew from the initial Set inside InitComponent_Paragraph.
			OnDrawPreview();
		}

		/// <summary>
		/// Sets up the first tab: alignment, outline level, direction, indents, first line, mirror
		/// indent, spacing, line spacing and previews. The line-spacing spin block reads the combo
		/// found just before it, so the two must stay in this order.
		/// </summary>
		private void InitComponent_Paragraph()
		{
			int mJustify = Set.GetInt((int)ItemId.IDC_BUTTON_AlignmentLeft);

			var IDC_BUTTON_AlignmentLeft = Find("IDC_BUTTON_AlignmentLeft", true) as Button;
			if (IDC_BUTTON_AlignmentLeft != null)
			{
				IDC_BUTTON_AlignmentLeft.Commanding += AlignGroupButton_Commanding;
				// The whole alignment group is bound through the AlignmentLeft item id. The other
				// alignment ids are not passed to Set anywhere in this method.
				Binder.BindSelect(IDC_BUTTON_AlignmentLeft, Set, (int)ItemId.IDC_BUTTON_AlignmentLeft, 4);
			}

			var IDC_BUTTON_AlignmentThaiDistribute = Find("IDC_BUTTON_AlignmentThaiDistribute", true) as Button;
			if (IDC_BUTTON_AlignmentThaiDistribute != null)
			{
				bool mExtFlag = false;
				// Reads a boolean engine-site property into mExtFlag. The flag starts false, so
				// the button is hidden unless the property comes back true.
				HwordApp.Instance.EngineSiteProxy.GetProperty(107u, ref mExtFlag);
				if (!mExtFlag)
				{
					IDC_BUTTON_AlignmentThaiDistribute.Visibility = Visibility.Hidden;
				}
				else
				{
					IDC_BUTTON_AlignmentThaiDistribute.Visibility = Visibility.Visible;
				}
			}

			// 개요 수준
			var IDC_COMBO_OutlineLevel = Find("IDC_COMBO_OutlineLevel", true) as Combo;
			if (IDC_COMBO_OutlineLevel != null)
			{
				int mLevelIndex = -1;
				int mLevelIndexSetId = (int)ItemId.IDC_COMBO_OutlineLevel;
				// A missing item or a stored -1 leaves the combo on whatever selection the XML
				// gave it. Only a real index is applied before binding.
				if (Set.ItemExist(mLevelIndexSetId))
				{
					mLevelIndex = Set.GetInt(mLevelIndexSetId);
					if (mLevelIndex != -1)
					{
						IDC_COMBO_OutlineLevel.SelectedIndex = mLevelIndex;
					}
				}
				Binder.BindSelect(IDC_COMBO_OutlineLevel, Set, mLevelIndexSetId, 5);
			}

			// 단락의 왼쪽에서 오른쪽 방향/오른쪽에서 왼쪽 방향
			var IDC_RADIO_ParaLeftToRigh = Find("IDC_RADIO_ParaLeftToRight", true) as Radio;
			if (IDC_RADIO_ParaLeftToRigh != null)
			{
				IDC_RADIO_ParaLeftToRigh.Commanding += ltrDirectRadio_Commanding;
				Binder.BindSelect(IDC_RADIO_ParaLeftToRigh, Set, (int)ItemId.IDC_RADIO_ParaLeftToRight, 5);
			}

			// 들여쓰기
			float mDefCharWidth = HwordApp.Marker.GetDefaultCharWidth(); // 한 글자 너비.
			var IDC_SPIN_IndentationLeft = Find("IDC_SPIN_IndentationLeft", true) as Spin;
			if (IDC_SPIN_IndentationLeft != null)
			{
				int mLeftIndentUnit = (int)ItemId.IDC_SPIN_IndentationLeft;
				// A stored 1 means the indent is in character units. Any other value keeps the
				// spin's default unit with the narrower range.
				int mLeftIndent = Set.GetInt((int)ItemId.ID_Indent_Left_Char);

				// Character units allow ±1320*48 = ±63360. Otherwise the range is ±1320*24 =
				// ±31680.
				if (mLeftIndent == 1)
				{
					IDC_SPIN_IndentationLeft.Unit = UnitType.Char;
					IDC_SPIN_IndentationLeft.Min = -1320.0 * 48;
					IDC_SPIN_IndentationLeft.Max = 1320.0 * 48;
				}
				else
				{
					IDC_SPIN_IndentationLeft.Min = -1320.0 * 24;
					IDC_SPIN_IndentationLeft.Max = 1320.0 * 24;
				}

				// The ratio is five default character widths truncated to an int. For example, a
				// width of 10.3 gives (int)51.5 = 51.
				IDC_SPIN_IndentationLeft.Ratio = (int)(mDefCharWidth * 5);
				// Both Commanding and TextChanged go to the same listener, so typing a value
				// updates Set just as the spin arrows do.
				IDC_SPIN_IndentationLeft.Commanding += indentLeftSpin_EventListener;
				IDC_SPIN_IndentationLeft.TextChanged += indentLeftSpin_EventListener;
				// Sets -1 as the spin's don't-care value, the same -1 that the combo and spacing
				// items in Set use for "no value".
				IDC_SPIN_IndentationLeft.SetDontCareValue(-1);
				Binder.BindNumberEdit(IDC_SPIN_IndentationLeft, Set, mLeftIndentUnit, 2);
			}

			var IDC_SPIN_IndentationRight = Find("IDC_SPIN_IndentationRight", true) as Spin;
			if (IDC_SPIN_IndentationRight != null)
			{
				int mRightIndentUnit = (int)ItemId.IDC_SPIN_IndentationRight;
				int mRightIndent = Set.GetInt((int)ItemId.ID_Indent_Right_Char);
				if (mRightIndent == 1)
				{
					IDC_SPIN_IndentationRight.Unit = UnitType.Char;
					IDC_SPIN_IndentationRight.Min = -1320.0 * 48;
					IDC_SPIN_IndentationRight.Max = 1320.0 * 48;
				}
				else
				{
					IDC_SPIN_IndentationRight.Min = -1320.0 * 24;
					IDC_SPIN_IndentationRight.Max = 1320.0 * 24;
				}
				IDC_SPIN_IndentationRight.Ratio = (int)(mDefCharWidth * 5);
				IDC_SPIN_IndentationRight.Commanding += indentRightSpin_EventListener;
				IDC_SPIN_IndentationRight.TextChanged += indentRightSpin_EventListener;
				IDC_SPIN_IndentationRight.SetDontCareValue(-1);
				Binder.BindNumberEdit(IDC_SPIN_IndentationRight, Set, mRightIndentUnit, 2);
			}

			// 첫 줄
			var IDC_COMBO_FirstLine = Find("IDC_COMBO_FirstLine", true) as Combo;
			if (IDC_COMBO_FirstLine != null)
			{
				int mFirstLineIndex = -1;
				int mFirstLineIndexId = (int)ItemId.IDC_COMBO_FirstLine;
				if (Set.ItemExist(mFirstLineIndexId))
				{
					mFirstLineIndex = Set.GetInt(mFirstLineIndexId);
					if (mFirstLineIndex != -1)
					{
						IDC_COMBO_FirstLine.SelectedIndex = mFirstLineIndex;
					}
				}
				Binder.BindSelect(IDC_COMBO_FirstLine, Set, mFirstLineIndexId, 5);

				IDC_COMBO_FirstLine.Commanding += firstLineCombo_Commanding;
			}

			var IDC_SPIN_FirstLineBy = Find("IDC_SPIN_FirstLineBy", true) as Spin;
			if (IDC_SPIN_FirstLineBy != null)
			{
				int mFirstLineByIndexId = (int)ItemId.IDC_SPIN_FirstLineBy;
				int mFirstLineByIndex = Set.GetInt((int)ItemId.ID_Firstline_Char);
				// Same unit flag rule as the indents, but there is no negative bound here, because
				// Min is fixed at 0 below.
				if (mFirstLineByIndex == 1)
				{
					IDC_SPIN_FirstLineBy.Unit = UnitType.Char;
					IDC_SPIN_FirstLineBy.Max = 1320.0 * 48;
				}
				else
				{
					IDC_SPIN_FirstLineBy.Max = 1320.0 * 24;
				}
				// Disabled while the first-line combo is on index 0 or has no selection (-1). This
				// needs the combo found just above.
				if (IDC_COMBO_FirstLine.SelectedIndex <= 0)
				{
					IDC_SPIN_FirstLineBy.IsEnabled = false;
				}

				IDC_SPIN_FirstLineBy.Min = 0;
				IDC_SPIN_FirstLineBy.Ratio = 1000;
				IDC_SPIN_FirstLineBy.Commanding += firstLineSpin_EventListener;
				IDC_SPIN_FirstLineBy.TextChanged += firstLineSpin_EventListener;
				IDC_SPIN_FirstLineBy.SetDontCareValue(-1);
				Binder.BindNumberEdit(IDC_SPIN_FirstLineBy, Set, mFirstLineByIndexId, 2);
			}

			// 좌우 대칭 여백
			var IDC_CHECK_MirrorIndent = Find("IDC_CHECK_MirrorIndent", true) as Check;
			// When the caret is in a table or a text box shape is selected, the check gets no
			// handler or binding, so the indent labels keep their XML captions.
			if (IDC_CHECK_MirrorIndent != null)
			{
				// 표 또는 도형 글상자가 선택되었을 경우에는 좌우 대칭 여백 CheckBox를 비활성화 한다.
				if (!(HwordApp.Marker.IsCaretInTable() || HwordApp.Marker.HasTextboxInSeletedShape()))
				{
					IDC_CHECK_MirrorIndent.Commanding += mirrorIndentCheck_Commanding;
					Binder.BindCheck(IDC_CHECK_MirrorIndent, Set, (int)ItemId.IDC_CHECK_MirrorIndent, true);
					CheckIndentationLabel(IDC_CHECK_MirrorIndent);
				}
				else
				{
					IDC_CHECK_MirrorIndent.IsEnabled = false;
				}
			}

			// 간격
			var IDC_SPIN_ParaBefore = Find("IDC_SPIN_ParaBefore", true) as Spin;
			if (IDC_SPIN_ParaBefore != null)
			{
				int mParaBefId = (int)ItemId.IDC_SPIN_ParaBefore;
				if (Set.ItemExist(mParaBefId))
				{
					int mParaBefVal = Set.GetInt(mParaBefId);
					// A stored -1 means automatic spacing. The spin is parked at its minimum and
					// shows the IDS_Auto text instead of a number.
					if (mParaBefVal == -1)
					{
						IDC_SPIN_ParaBefore.Cur = IDC_SPIN_ParaBefore.Min;
						IDC_SPIN_ParaBefore.VisibleStateText = true;
						IDC_SPIN_ParaBefore.StateText = Engine.StringManager.GetString("IDS_Auto");
					}
				}
				IDC_SPIN_ParaBefore.Commanding += paraBeforeSpin_Commanding;
				IDC_SPIN_ParaBefore.SetDontCareValue(-1);
				Binder.BindNumberEdit(IDC_SPIN_ParaBefore, Set, mParaBefId, 2);
			}

			var IDC_SPIN_ParaAfter = Find("IDC_SPIN_ParaAfter", true) as Spin;
			if (IDC_SPIN_ParaAfter != null)
			{
				int mParaAftId = (int)ItemId.IDC_SPIN_ParaAfter;
				if (Set.ItemExist(mParaAftId))
				{
					int mParaAftVal = Set.GetInt(mParaAftId);
					if (mParaAftVal == -1)
					{
						IDC_SPIN_ParaAfter.Cur = IDC_SPIN_ParaAfter.Min;
						IDC_SPIN_ParaAfter.VisibleStateText = true;
						IDC_SPIN_ParaAfter.StateText = Engine.StringManager.GetString("IDS_Auto");
					}
				}
				IDC_SPIN_ParaAfter.Commanding += paraAfterSpin_Commanding;
				IDC_SPIN_ParaAfter.SetDontCareValue(-1);
				Binder.BindNumberEdit(IDC_SPIN_ParaAfter, Set, mParaAftId, 2);
			}

			// 줄 간격
			var IDC_COMBO_LineSpacing = Find("IDC_COMBO_LineSpacing", true) as Combo;
			if (IDC_COMBO_LineSpacing != null)
			{
				int mYheightIndex = -1;
				int mYheightIndexId = (int)ItemId.IDC_COMBO_LineSpacing;
				// The line-spacing combo is not given to Binder. lineSpacingCombo_Commanding
				// writes its index into Set itself.
				if (Set.ItemExist(mYheightIndexId))
				{
					mYheightIndex = Set.GetInt(mYheightIndexId);
					if (mYheightIndex != -1)
					{
						IDC_COMBO_LineSpacing.SelectedIndex = mYheightIndex;
					}
				}
				else
				{
					// An absent item clears the selection, and the line-spacing spin below then
					// treats -1 as disabled.
					IDC_COMBO_LineSpacing.SelectedIndex = -1;
				}

				IDC_COMBO_LineSpacing.Commanding += lineSpacingCombo_Commanding;
			}

			var IDC_SPIN_LineSpacing = Find("IDC_SPIN_LineSpacing", true) as Spin;
			if (IDC_SPIN_LineSpacing != null)
			{
				int mLineHeightId = (int)ItemId.IDC_SPIN_LineSpacing;
				// Depends on IDC_COMBO_LineSpacing from the block above. The spin block expects
				// that combo to be present in the layout.
				var mComp = IDC_COMBO_LineSpacing.SelectedIndex;


				// Fixed-factor entries disable the spin and overwrite the stored height with
				// factor*240. Index 3 stores 240, index 4 stores (int)(1.5*240) = 360, and index 5
				// stores 480.
				if (mComp == 3 || mComp == 4 || mComp == 5)
				{
					IDC_SPIN_LineSpacing.Value = 0;
					IDC_SPIN_LineSpacing.IsEnabled = false;
					double mVal = 0;
					if (mComp == (int)alineType.LINESPACING_1)
					{
						mVal = 1;
					}
					else if (mComp == (int)alineType.LINESPACING_15)
					{
						mVal = 1.5;
					}
					else
					{
						mVal = 2;
					}
					Set.SetInt((int)ItemId.IDC_SPIN_LineSpacing, 5, (int)(mVal * 240));
				}

				else
				{
					var baseUnit = IDC_SPIN_LineSpacing.BaseUnit;
					// The stored height is taken as an absolute value, so -300 and 300 both
					// display as 300.
					int mLineValue = Math.Abs(Set.GetInt(mLineHeightId));

					if (IDC_COMBO_LineSpacing.SelectedIndex == 2) // 배수 
					{
						float mLineValue2 = mLineValue;
						IDC_SPIN_LineSpacing.Unit = UnitType.Point;
						if (mLineValue > 0)
						{
							// In multiple mode the stored value is divided by 240 for display. For
							// example, 360 is shown as 1.5. A stored 0 leaves the spin's current
							// value as it is.
							mLineValue2 = (float)(mLineValue2 / 240.0);
							IDC_SPIN_LineSpacing.Cur = mLineValue2;
						}
					}

					else

					{

						// With no selection the spin is zeroed and disabled. Any other index shows
						// the raw stored value in Mili units.
						if (IDC_COMBO_LineSpacing.SelectedIndex == -1)
						{
							IDC_SPIN_LineSpacing.Value = 0;
							IDC_SPIN_LineSpacing.IsEnabled = false;
						}
						else
						{
							IDC_SPIN_LineSpacing.Unit = UnitType.Mili;
							if (mLineValue > 0)
							{
								IDC_SPIN_LineSpacing.Cur = mLineValue;
							}

						}
					}
				}

				// Bounds follow the selection. Index 2 allows 0.25 to 132, index 1 allows 20 to
				// 31680, and index 0 allows 0 to 31680. Other indices keep the XML bounds.
				if (IDC_COMBO_LineSpacing.SelectedIndex == 2)
				{
					IDC_SPIN_LineSpacing.Min = 0.25;
					IDC_SPIN_LineSpacing.Max = 132;
				}
				else if (IDC_COMBO_LineSpacing.SelectedIndex == 1 || IDC_COMBO_LineSpacing.SelectedIndex == 0)
				{
					IDC_SPIN_LineSpacing.Max = 1320 * 24;
					if (IDC_COMBO_LineSpacing.SelectedIndex == 1)
					{
						IDC_SPIN_LineSpacing.Min = 20;
					}
					else
					{
						IDC_SPIN_LineSpacing.Min = 0;
					}
				}


				IDC_SPIN_LineSpacing.Commanding += lineSpacingSpin_Commanding;
				IDC_SPIN_LineSpacing.SetDontCareValue(-1);
				// The spin is not bound through Binder. It starts as don't-care when the item is
				// missing or holds -1, and lineSpacingSpin_Commanding writes its value into Set.
				if ((!Set.ItemExist(mLineHeightId)) || Set.GetInt(mLineHeightId) == -1)
				{
					IDC_SPIN_LineSpacing.IsDontCare = true;
				}
				else
				{
					IDC_SPIN_LineSpacing.IsDontCare = false;
				}
			}

			// 같은 스타일의 단락 간격 넣지 않음
			var IDC_CHECK_ContextualSpacingUnChecked = Find("IDC_CHECK_ContextualSpacingUnChecked", true) as Check;
			if (IDC_CHECK_ContextualSpacingUnChecked != null)
			{
				Binder.BindCheck(IDC_CHECK_ContextualSpacingUnChecked, Set, (int)ItemId.IDC_CHECK_ContextualSpacingUnChecked, true);
			}

			// 격자에 자동 조정
			var IDC_CHECK_SnapToGrid = Find("IDC_CHECK_SnapToGrid", true) as Check;
			if (IDC_CHECK_SnapToGrid != null)
			{

				Binder.BindCheck(IDC_CHECK_SnapToGrid, Set, (int)ItemId.IDC_CHECK_SnapToGrid, true);
			}


			// IDC_Preview_IndentsAndSpacing
			var IDC_Preview_IndentsAndSpacing1 = Find("IDC_Preview_IndentsAndSpacing1", true) as ParaDlgPreview;
			if (IDC_Preview_IndentsAndSpacing1 != null)
			{
				// Each preview gets its own result from ToEngineSet, and the preview is stored in
				// a field so that later handlers can refresh it.
				IDC_Preview_IndentsAndSpacing1.Set = ToEngineSet(Set);
				mParaPreview1 = IDC_Preview_IndentsAndSpacing1;
				mParaPreview1.InvalidateVisual();
			}

			var IDC_Preview_IndentsAndSpacing2 = Find("IDC_Preview_IndentsAndSpacing2", true) as ParaDlgPreview;
			if (IDC_Preview_IndentsAndSpacing2 != null)
			{
				IDC_Preview_IndentsAndSpacing2.Set = ToEngineSet(Set);
				mParaPreview2 = IDC_Preview_IndentsAndSpacing2;
				mParaPreview2.InvalidateVisual();
			}

			var IDC_Preview_IndentsAndSpacing3 = Find("IDC_Preview_IndentsAndSpacing3", true) as ParaDlgPreview;
			if (IDC_Preview_IndentsAndSpacing3 != null)
			{
				IDC_Preview_IndentsAndSpacing3.Set = ToEngineSet(Set);
				mParaPreview3 = IDC_Preview_IndentsAndSpacing3;
				mParaPreview3.InvalidateVisual();
			}
		}

		/// <summary>
		/// Binds the six page-break and suppression check boxes to their Set items. None of them
		/// redraws the preview.
		/// </summary>
		private void InitComponent_ParagraphDevide()
		{
			// 단락의 나눔과 간격
			var IDC_CHECK_ParaWindowControl = Find("IDC_CHECK_ParaWindowControl", true) as Check;
			if (IDC_CHECK_ParaWindowControl != null)
			{
				Binder.BindCheck(IDC_CHECK_ParaWindowControl, Set, (int)ItemId.IDC_CHECK_ParaWindowControl, true);
			}

			var IDC_CHECK_ParaKeepNext = Find("IDC_CHECK_ParaKeepNext", true) as Check;
			if (IDC_CHECK_ParaKeepNext != null)
			{
				Binder.BindCheck(IDC_CHECK_ParaKeepNext, Set, (int)ItemId.IDC_CHECK_ParaKeepNext, true);
			}

			var IDC_CHECK_ParaKeepLines = Find("IDC_CHECK_ParaKeepLines", true) as Check;
			if (IDC_CHECK_ParaKeepLines != null)
			{
				Binder.BindCheck(IDC_CHECK_ParaKeepLines, Set, (int)ItemId.IDC_CHECK_ParaKeepLines, true);
			}

			var IDC_CHECK_ParaBreakBefore = Find("IDC_CHECK_ParaBreakBefore", true) as Check;
			if (IDC_CHECK_ParaBreakBefore != null)
			{
				Binder.BindCheck(IDC_CHECK_ParaBreakBefore, Set, (int)ItemId.IDC_CHECK_ParaBreakBefore, true);
			}

			var IDC_CHECK_SupressLineNumbers = Find("IDC_CHECK_SupressLineNumbers", true) as Check;
			if (IDC_CHECK_SupressLineNumbers != null)
			{
				Binder.BindCheck(IDC_CHECK_SupressLineNumbers, Set, (int)ItemId.IDC_CHECK_SupressLineNumbers, true);
			}

			var IDC_CHECK_SupressAutoHyphens = Find("IDC_CHECK_SupressAutoHyphens", true) as Check;
			if (IDC_CHECK_SupressAutoHyphens != null)
			{
				Binder.BindCheck(IDC_CHECK_SupressAutoHyphens, Set, (int)ItemId.IDC_CHECK_SupressAutoHyphens, true);
			}
		}

		/// <summary>
		/// Binds the East Asian line-breaking check boxes, the text-align combo and the options
		/// button. Only the two auto-space checks redraw the preview.
		/// </summary>
		private void InitComponent_ParagraphForbidden()
		{
			var IDC_CHECK_Kinsoku = Find("IDC_CHECK_Kinsoku", true) as Check;
			if (IDC_CHECK_Kinsoku != null)
			{
				Binder.BindCheck(IDC_CHECK_Kinsoku, Set, (int)ItemId.IDC_CHECK_Kinsoku, true);
			}



			var IDC_CHECK_WordAllow = Find("IDC_CHECK_WordAllow", true) as Check;
			if (IDC_CHECK_WordAllow != null)
			{
				Binder.BindCheck(IDC_CHECK_WordAllow, Set, (int)ItemId.IDC_CHECK_WordAllow, true);
			}

			var IDC_CHECK_OverflowPunct = Find("IDC_CHECK_OverflowPunct", true) as Check;
			if (IDC_CHECK_OverflowPunct != null)
			{
				Binder.BindCheck(IDC_CHECK_OverflowPunct, Set, (int)ItemId.IDC_CHECK_OverflowPunct, true);
			}

			var IDC_CHECK_AutoSpaceDeChecked = Find("IDC_CHECK_AutoSpaceDeChecked", true) as Check;
			if (IDC_CHECK_AutoSpaceDeChecked != null)
			{
				// The handler is attached before the binding, so on a click it runs first and
				// writes 1 or 0 into Set itself.
				IDC_CHECK_AutoSpaceDeChecked.Commanding += AutoSpaceDeChecked_Commanding;
				Binder.BindCheck(IDC_CHECK_AutoSpaceDeChecked, Set, (int)ItemId.IDC_CHECK_AutoSpaceDeChecked, true);
			}

			var IDC_CHECK_AutoSpaceDnChecked = Find("IDC_CHECK_AutoSpaceDnChecked", true) as Check;
			if (IDC_CHECK_AutoSpaceDnChecked != null)
			{
				IDC_CHECK_AutoSpaceDnChecked.Commanding += AutoSpaceDnChecked_Commanding;
				Binder.BindCheck(IDC_CHECK_AutoSpaceDnChecked, Set, (int)ItemId.IDC_CHECK_AutoSpaceDnChecked, true);
			}

			// 세로 이후 문단 정렬
			var IDC_COMBO_TextAlign = Find("IDC_COMBO_TextAlign", true) as Combo;
			if (IDC_COMBO_TextAlign != null)
			{
				int mAlignIndex = -1;
				int mAlignIndexId = (int)ItemId.IDC_COMBO_TextAlign;
				if (Set.ItemExist(mAlignIndexId))
				{
					mAlignIndex = Set.GetInt(mAlignIndexId);
					if (mAlignIndex != -1)
					{
						IDC_COMBO_TextAlign.SelectedIndex = mAlignIndex;
					}
				}
				// The text-align combo follows the same rule as the outline combo: -1 or a missing
				// item leaves the XML selection unchanged.
				Binder.BindSelect(IDC_COMBO_TextAlign, Set, mAlignIndexId, 5);
			}

			var IDC_BUTTON_Options = Find("IDC_BUTTON_Options", true) as Button;
			if (IDC_BUTTON_Options != null)
			{
				IDC_BUTTON_Options.Commanding += optionButton_Commanding;
				// This button is bound with false where every check box in the dialog is bound
				// with true.
				Binder.BindCheck(IDC_BUTTON_Options, Set, (int)ItemId.IDC_BUTTON_Options, false);
			}
		}

		/// <summary>
		/// Switches the indent label captions to match the mirror-indent check. Both labels are
		/// looked up by name each time, and a missing label is skipped.
		/// </summary>
		private void CheckIndentationLabel(Check mirrorIndentCheck)
		{
			if (mirrorIndentCheck == null)
				return;

			var labelIndentationLeft = Find("IDC_LABEL_IndentationLeft", true) as Label;
			if (labelIndentationLeft != null)
			{
				// Only an explicit false selects the before/after captions. True or an unset
				// (null) state both select the inner/outer captions.
				if (mirrorIndentCheck.IsChecked == false)
					labelIndentationLeft.Caption = HwordApp.StringManager.GetString("IDS_BeforeText");
				else
					labelIndentationLeft.Caption = HwordApp.StringManager.GetString("IDS_InnerShadow");
			}

			var labelIndentationRight = Find("IDC_LABEL_IndentationRight", true) as Label;
			if (labelIndentationRight != null)
			{
				if (mirrorIndentCheck.IsChecked == false)
					labelIndentationRight.Caption = HwordApp.StringManager.GetString("IDS_AfterText");
				else
					labelIndentationRight.Caption = HwordApp.StringManager.GetString("IDS_OuterShadow");
			}
		}

		#endregion
		#region private method
		#region Component
		#region Handler
		/// <summary>
		/// Alignment changes only trigger a redraw. The value itself reaches Set through the
		/// binding made at init.
		/// </summary>
		private void AlignGroupButton_Commanding(object sender, EventArgs e)
		{
			OnDrawPreview();

		}
		private void ltrDirectRadio_Commanding(object sender, EventArgs e)
		{
			OnDrawPreview();
		}
		/// <summary>
		/// Looks the check box up by name rather than using sender. It stores 1 when checked and 0
		/// when unchecked or null, then redraws.
		/// </summary>
		private void AutoSpaceDeChecked_Commanding(object sender, EventArgs e)
		{
			Check mCheckBox = (Find("IDC_CHECK_AutoSpaceDeChecked", true) as Check);
			if (mCheckBox != null)
			{

				if (mCheckBox.IsChecked == true)
				{

					Set.SetInt((int)ItemId.IDC_CHECK_AutoSpaceDeChecked, 5, 1);
				}
				else
				{
					Set.SetInt((int)ItemId.IDC_CHECK_AutoSpaceDeChecked, 5, 0);
				}
				OnDrawPreview();
			}

		}
		private void AutoSpaceDnChecked_Commanding(object sender, EventArgs e)
		{
			Check mCheckBox = (Find("IDC_CHECK_AutoSpaceDnChecked", true) as Check);
			if (mCheckBox != null)
			{

				if (mCheckBox.IsChecked == true)
				{
					Set.SetInt((int)ItemId.IDC_CHECK_AutoSpaceDnChecked, 5, 1);
				}
				else
				{
					Set.SetInt((int)ItemId.IDC_CHECK_AutoSpaceDnChecked, 5, 0);
				}
				OnDrawPreview();
			}
		}
		/// <summary>
		/// Enables the sender and disables the left-to-right radio, then redraws. Nothing in this
		/// method changes Set.
		/// </summary>
		private void rtlDirectRadio_Commanding(object sender, EventArgs e)
		{
			Radio mRadio = sender as Radio;
			if (null != mRadio)
				mRadio.IsEnabled = true;

			mRadio = (Find("IDC_RADIO_ParaLeftToRight", true) as Radio);
			if (null != mRadio)
				mRadio.IsEnabled = false;

			OnDrawPreview();

		}
		/// <summary>
		/// Keeps the first-line spin consistent with the combo. Index 0 clears the spin to
		/// don't-care, while index 1 or 2 enables it and records the index in Set.
		/// </summary>
		private void firstLineCombo_Commanding(object sender, EventArgs e)
		{
			Combo comboBox = sender as Combo;
			Spin IDC_SPIN_FirstLineBy = (Find("IDC_SPIN_FirstLineBy", true) as Spin);
			if (comboBox != null)
			{
				// Captured before the spin is changed, so the default value below is seeded only
				// when the spin had no value.
				bool IsDontcare = IDC_SPIN_FirstLineBy.IsDontCare;
				if (null != IDC_SPIN_FirstLineBy)
					IDC_SPIN_FirstLineBy.IsEnabled = true;

				int firstLineIndex = comboBox.SelectedIndex;
				// "No indent" stores 0 for the combo and sets the spin to don't-care with -1. The
				// spin's Set item is not rewritten here.
				if (firstLineIndex == 0) // 들여쓰지 않음
				{
					IDC_SPIN_FirstLineBy.IsEnabled = false;
					IDC_SPIN_FirstLineBy.Value = -1;
					IDC_SPIN_FirstLineBy.IsDontCare = true;

					Set.SetInt((int)ItemId.IDC_COMBO_FirstLine, 5, 0);
				}
				else
				{
					IDC_SPIN_FirstLineBy.IsEnabled = true;
					// Seeds 400 in character units or 720 otherwise, and writes the same number
					// into Set so that the preview matches what the spin shows.
					if (IsDontcare)
					{
						if (IDC_SPIN_FirstLineBy.Unit == UnitType.Char)
						{
							IDC_SPIN_FirstLineBy.Value = 400;
							Set.SetInt((int)ItemId.IDC_SPIN_FirstLineBy, 5, 400);
						}
						else
						{
							IDC_SPIN_FirstLineBy.Value = 720;
							Set.SetInt((int)ItemId.IDC_SPIN_FirstLineBy, 5, 720);
						}

					}
					if (firstLineIndex == 1) // 들여쓰기
					{
						Set.SetInt((int)ItemId.IDC_COMBO_FirstLine, 5, 1);
					}
					else if (firstLineIndex == 2)	// 내어쓰기
					{
						Set.SetInt((int)ItemId.IDC_COMBO_FirstLine, 5, 2);
					}

				}

			}
			OnDrawPreview();

		}
		/// <summary>
		/// Reconfigures the line-spacing spin for the chosen entry and always writes both the combo
		/// index and the resulting height into Set before redrawing.
		/// </summary>
		private void lineSpacingCombo_Commanding(object sender, EventArgs e)
		{
			Combo comboBox = sender as Combo;
			Spin mDoubleSpin = (Find("IDC_SPIN_LineSpacing", true) as Spin);
			if (comboBox != null)
			{
				int lineSpacingItem = comboBox.SelectedIndex;
				// Indices 0 and 1 use Mili units. Every other index, including the fixed factors 3
				// to 5, uses Point.
				bool mUnit = (lineSpacingItem == 0 || lineSpacingItem == 1) ? true : false;

				mDoubleSpin.Unit = mUnit ? UnitType.Mili : UnitType.Point;
				if (lineSpacingItem == 2)	// 배수로 체크시
				{
					mDoubleSpin.Min = 0.25;
					mDoubleSpin.Max = 132;
					mDoubleSpin.Value = 1;
					mDoubleSpin.IsEnabled = true;
					Set.SetInt((int)ItemId.IDC_COMBO_LineSpacing, 5, lineSpacingItem);
					// Value is reset to 1 just above, so this stores 1*240 = 240.
					Set.SetInt((int)ItemId.IDC_SPIN_LineSpacing, 5, (int)mDoubleSpin.Value * 240);
				}
				else if (lineSpacingItem == 1 || lineSpacingItem == 0)
				{
					mDoubleSpin.Max = 1320 * 24;

					if (lineSpacingItem == 1)
					{
						mDoubleSpin.Min = 20;
					}
					else
					{
						mDoubleSpin.Min = 0;
					}
					mDoubleSpin.Value = 240;
					mDoubleSpin.IsEnabled = true;
					Set.SetInt((int)ItemId.IDC_COMBO_LineSpacing, 5, lineSpacingItem);
					Set.SetInt((int)ItemId.IDC_SPIN_LineSpacing, 5, (int)mDoubleSpin.Value);

				}
				else if (3 <= lineSpacingItem && lineSpacingItem <= 5)
				{
					// The factor maps to a stored height of factor*240: 240, 360 or 480 for
					// indices 3, 4 and 5.
					double multipleValue = 0;
					mDoubleSpin.Value = 0;
					mDoubleSpin.IsEnabled = false;
					if (lineSpacingItem == (int)alineType.LINESPACING_1)
					{
						multipleValue = 1;
					}
					else if (lineSpacingItem == (int)alineType.LINESPACING_15)
					{
						multipleValue = 1.5;
					}
					else
					{
						multipleValue = 2;
					}

					Set.SetInt((int)ItemId.IDC_COMBO_LineSpacing, 5, lineSpacingItem);
					Set.SetInt((int)ItemId.IDC_SPIN_LineSpacing, 5, (int)(multipleValue * 240));
				}

				else
				{
					// Reached for any index other than 0 to 5, such as -1. The spin is enabled
					// with 1200, and 1200 is stored.
					mDoubleSpin.Value = 1200;
					mDoubleSpin.IsEnabled = true;
					Set.SetInt((int)ItemId.IDC_COMBO_LineSpacing, 5, lineSpacingItem);
					Set.SetInt((int)ItemId.IDC_SPIN_LineSpacing, 5, (int)mDoubleSpin.Value);
				}
			}
			OnDrawPreview();
		}

		/// <summary>
		/// Runs the "ConfigDlg" command through the engine's actor manager. This dialog stays open.
		/// </summary>
		private void optionButton_Commanding(object sender, EventArgs e)
		{
			Engine.ActorManager.Run(HwordApp.CommandManager.GetCommand("ConfigDlg"), null);
		}

		private void tabButton_Commanding(object sender, EventArgs e)
		{
			// This dialog closes before the "TabConfigDlg" command runs, so the two are not open
			// together.
			Close();
			Engine.ActorManager.Run(HwordApp.CommandManager.GetCommand("TabConfigDlg"), null);
		}

		/// <summary>
		/// Syncs the left-indent bounds and unit flag with whatever unit the spin now has, then
		/// stores the rounded value.
		/// </summary>
		private void indentLeftSpin_EventListener(object sender, EventArgs e)
		{
			Spin mDoubleSpin = (Find("IDC_SPIN_IndentationLeft", true) as Spin);
			if (null != mDoubleSpin)
			{
				// The unit is re-read on every change, so switching the spin to characters after
				// init widens the range to ±63360 and stores 1 for the unit flag.
				if (mDoubleSpin.Unit == UnitType.Char)
				{
					mDoubleSpin.Min = -1320 * 48;
					mDoubleSpin.Max = 1320 * 48;
					Set.SetInt((int)ItemId.ID_Indent_Left_Char, 5, 1);
				}
				else
				{
					mDoubleSpin.Min = -1320 * 24;
					mDoubleSpin.Max = 1320 * 24;
					Set.SetInt((int)ItemId.ID_Indent_Left_Char, 5, 0);
				}

				int refItemId = (int)ItemId.IDC_SPIN_IndentationLeft;
				if (mDoubleSpin.Cur != 0)
				{
					// Adding 0.5 and casting rounds positive values: 12.6 becomes 13. For
					// negatives the cast truncates toward zero, so -12.6 becomes -12.1 and then
					// -12.
					int tempValue = (int)(mDoubleSpin.CurValue + 0.5);
					Set.SetInt(refItemId, 5, tempValue);
				}
				else
				{
					Set.SetInt(refItemId, 5, 0);
				}
			}
			OnDrawPreview();
		}
		/// <summary>
		/// Same steps as the left-indent listener, applied to the right-indent spin, its unit flag
		/// and its Set item.
		/// </summary>
		private void indentRightSpin_EventListener(object sender, EventArgs e)
		{
			Spin mDoubleSpin = (Find("IDC_SPIN_IndentationRight", true) as Spin);
			if (null != mDoubleSpin)
			{
				if (mDoubleSpin.Unit == UnitType.Char)
				{
					mDoubleSpin.Min = -1320 * 48;
					mDoubleSpin.Max = 1320 * 48;
					Set.SetInt((int)ItemId.ID_Indent_Right_Char, 5, 1);
				}
				else
				{
					mDoubleSpin.Min = -1320 * 24;
					mDoubleSpin.Max = 1320 * 24;
					Set.SetInt((int)ItemId.ID_Indent_Right_Char, 5, 0);
				}

				int refItemId = (int)ItemId.IDC_SPIN_IndentationRight;
				if (0 != mDoubleSpin.Cur)
				{
					int tempValue = (int)(mDoubleSpin.CurValue + 0.5);
					Set.SetInt(refItemId, 5, tempValue);
				}
				else
				{
					Set.SetInt(refItemId, 5, 0);
				}
			}
			OnDrawPreview();
		}

		/// <summary>
		/// Updates only the labels. The checked state reaches Set through the binding made at init.
		/// </summary>
		private void mirrorIndentCheck_Commanding(object sender, EventArgs e)
		{
			Check mirrorIndentCheck = sender as Check;
			CheckIndentationLabel(mirrorIndentCheck);
		}
		/// <summary>
		/// Like the indent listeners, but with no lower bound to change. The value is cast without
		/// the 0.5 offset, so 12.9 is stored as 12.
		/// </summary>
		private void firstLineSpin_EventListener(object sender, EventArgs e)
		{
			Spin mDoubleSpin = (Find("IDC_SPIN_FirstLineBy", true) as Spin);
			if (null != mDoubleSpin)
			{
				if (mDoubleSpin.Unit == UnitType.Char)
				{
					mDoubleSpin.Max = 1320 * 48;
					Set.SetInt((int)ItemId.ID_Firstline_Char, 5, 1);
				}
				else
				{
					mDoubleSpin.Max = 1320 * 24;
					Set.SetInt((int)ItemId.ID_Firstline_Char, 5, 0);
				}

				int refItemId = (int)ItemId.IDC_SPIN_FirstLineBy;
				if (mDoubleSpin.Cur != 0)
				{
					int tempValue = (int)(mDoubleSpin.CurValue);
					Set.SetInt(refItemId, 5, tempValue);
				}
				else
				{
					Set.SetInt(refItemId, 5, 0);
				}
			}
			OnDrawPreview();
		}
		/// <summary>
		/// A don't-care spin is reset to 0 without writing Set. A non-negative value is stored and
		/// the auto text is hidden. A negative value stores -1 and shows IDS_Auto.
		/// </summary>
		private void paraBeforeSpin_Commanding(object sender, EventArgs e)
		{
			Spin mDoubleSpin = (Find("IDC_SPIN_ParaBefore", true) as Spin);
			if (null != mDoubleSpin)
			{
				int refItemId = (int)ItemId.IDC_SPIN_ParaBefore;
				// While the spin is don't-care, the Set item keeps its earlier value.
				if (mDoubleSpin.IsDontCare)
				{
					mDoubleSpin.Cur = 0;
				}
				else if (0 <= mDoubleSpin.Cur)
				{
					Set.SetInt(refItemId, 5, (int)mDoubleSpin.Cur);
					if (mDoubleSpin.VisibleStateText == true)
					{
						mDoubleSpin.VisibleStateText = false;
						mDoubleSpin.StateText = null;
					}
				}
				else
				{
					// Any negative entry collapses to -1, the same value InitComponent_Paragraph
					// reads as automatic spacing.
					Set.SetInt(refItemId, 5, -1);
					mDoubleSpin.VisibleStateText = true;
					mDoubleSpin.StateText = Engine.StringManager.GetString("IDS_Auto");
				}
			}
			OnDrawPreview();
		}
		/// <summary>
		/// Same three cases as paraBeforeSpin_Commanding, applied to the spacing-after spin and its
		/// Set item.
		/// </summary>
		private void paraAfterSpin_Commanding(object sender, EventArgs e)
		{
			Spin mDoubleSpin = (Find("IDC_SPIN_ParaAfter", true) as Spin);
			if (null != mDoubleSpin)
			{
				int refItemId = (int)ItemId.IDC_SPIN_ParaAfter;
				if (mDoubleSpin.IsDontCare)
				{
					mDoubleSpin.Cur = 0;
				}
				else if (0 <= mDoubleSpin.Cur)
				{
					Set.SetInt(refItemId, 5, (int)mDoubleSpin.Cur);
					if (mDoubleSpin.VisibleStateText == true)
					{
						mDoubleSpin.VisibleStateText = false;
					}
				}
				else
				{
					Set.SetInt(refItemId, 5, -1);
					mDoubleSpin.VisibleStateText = true;
					mDoubleSpin.StateText = Engine.StringManager.GetString("IDS_Auto");
				}
			}
			OnDrawPreview();
		}

		/// <summary>
		/// Stores the spin value in the unit the combo expects. Multiple mode is scaled by 240, and
		/// other modes store the raw value.
		/// </summary>
		private void lineSpacingSpin_Commanding(object sender, EventArgs e)
		{
			Spin mDoubleSpin = (Find("IDC_SPIN_LineSpacing", true) as Spin);
			if (null != mDoubleSpin)
			{
				int refItemId = (int)ItemId.IDC_SPIN_LineSpacing;
				if (0 != mDoubleSpin.Cur)
				{
					Combo mComboBox = (Find("IDC_COMBO_LineSpacing", true) as Combo);
					if (mComboBox != null)
					{
						if (mComboBox.SelectedIndex == 2)	// 배수
						{
							// For example, 1.5 in multiple mode is stored as (int)(1.5*240) = 360.
							// If the combo cannot be found, nothing is stored for a nonzero value.
							Set.SetInt(refItemId, 5, (int)(mDoubleSpin.Cur * 240));
						}
						else
						{
							Set.SetInt(refItemId, 5, (int)mDoubleSpin.Cur);
						}
					}

				}
				else
				{
					Set.SetInt(refItemId, 5, 0);
				}
			}
			OnDrawPreview();
		}

		/// <summary>
		/// Refreshes every preview found at init by giving each one a fresh ToEngineSet result
		/// built from the current Set and repainting it.
		/// </summary>
		private void OnDrawPreview()
		{

			// Handlers that fire before the previews are assigned, or in a layout with no
			// previews, return here without calling ToEngineSet.
			if (null == mParaPreview1 && null == mParaPreview2 && null == mParaPreview3)
			{
				return;
			}

			if (null != mParaPreview1)
			{
				// ToEngineSet is called once per preview, so each preview gets its own returned
				// set rather than one shared instance.
				mParaPreview1.Set = ToEngineSet(Set);
				mParaPreview1.InvalidateVisual();
			}

			if (null != mParaPreview2)
			{
				mParaPreview2.Set = ToEngineSet(Set);
				mParaPreview2.InvalidateVisual();
			}

			if (null != mParaPreview3)
			{
				mParaPreview3.Set = ToEngineSet(Set);
				mParaPreview3.InvalidateVisual();
			}
		}
		#endregion
		#endregion
		#endregion
		#endregion
	}
}
