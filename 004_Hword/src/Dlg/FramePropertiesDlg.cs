/*
 * Drives a frame properties dialog whose controls are bound to a parameter set. Initialization
 * finds each widget by name, binds it to a numbered item and fills defaults, and event handlers
 * then keep dependent controls consistent. Size edits go through SetSizeControls, and vertical
 * position, base type and move-with-text edits go through SetVerticalControls. Each of these
 * receives the id of the item that changed, or -1 for the first fill. Positions are held in twips
 * in the set and shown as millimetre text in editable combos. Three flags record edits and a
 * pending layout-derived vertical position, and OnOK reads them to decide what to write back
 * before closing.
 */
using System;
using System.Collections.Generic;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;
using Hword.Util;

namespace Hword.Dlg
{
	/// <summary>
	/// [hword] Frame Properties dialog
	/// </summary>
	public class FramePropertiesDlg : ParameterSetDlg
	{
		#region ItemId
		public enum SetId : int { Main = 0 }
		/// <summary>
		/// Item numbers that the binders and Set calls address. LayoutWidth, LayoutHeight and
		/// LayoutY are only read, as fallbacks or sources for sizes and positions, and no Layout
		/// entry is ever written here.
		/// </summary>
		public enum ItemId : int
		{
			None = -1,
			IDC_Arround = 0,
			IDC_Width = 1,
			IDC_WidthSize = 2,
			IDC_Height = 3,
			IDC_HeightSize = 4,
			IDC_HorizontalPosition = 5,
			IDC_XAlign = 6,
			IDC_HorizontalBaseType = 7,
			IDC_HorizontalMargin = 8,
			IDC_YAlign =9,
			IDC_VerticalPosition = 10,
			IDC_VerticalBaseType = 11,
			IDC_VerticalMargin = 12,
			IDC_MoveWidthText = 13,
			IDC_LockAnchor = 14,
			IDC_RemoveFrame = 15,
			IDC_LayoutWidth = 16,
			IDC_LayoutHeight = 17,
			IDC_LayoutX = 18,
			IDC_LayoutY = 19,
		}

		#endregion

		#region Member Variable
		
		private bool setVPositionLayoutValue = false;		// vertical position을 Layout 값으로 설정하면 true, vertical position 텍스트가 변하면 false가 됨.
		private bool horizontalPosValueChanged = false;		// Horizontal Position Combobox의 value가 변할경우 발생하는 이벤트 TextChanged 이벤트핸들러에서 true로 설정된다.
		private bool verticalPosValueChanged = false;			// Vertical Position Combobox의 value가 변할경우 발생 ...
		#endregion

		#region Constructor
		/// <summary>
		/// Initializes
		/// </summary>
		///
		public FramePropertiesDlg(Hnc.Controls.Engine engine)
			: base(engine, "hword_frame_properties_dlg.xml")
		{}

		#endregion

		#region OnInitDialog callback
		
		/// <summary>
		/// Initializes dialog
		/// </summary>
		///
		protected override void OnInitDialog()
		{
			base.OnInitDialog();

			this.InitComponent();
		}

		/// <summary>
		/// Each Init step finds its own widgets and does nothing when any one of them is absent, so
		/// a missing control leaves its whole group unbound.
		/// </summary>
		private void InitComponent()
		{
			Set.GetFloat((int)ItemId.IDC_HeightSize);

			this.InitText();		// Text wrapping 관련 Item 초기화.
			this.InitSize();		// Size         관련 Item 초기화.
			this.InitHorizontal();	// Horizontal   관련 Item 초기화.
			this.InitVertical();	// Vertical     관련 Item 초기화.
			this.InitOption();		// 기타         Item 초기화.
		}

		/// <summary>
		/// Text wrapping 관련 Item 초기화
		/// </summary>
		private void InitText()
		{
			Button noneButton = this.Find("IDC_BUTTON_None", true) as Button;
			Button arroundButton = this.Find("IDC_BUTTON_Arround", true) as Button;

			if (noneButton != null && arroundButton != null)
			{
				Binder.BindSelect(noneButton, Set, (int)ItemId.IDC_Arround, 5);
			}
		}
		
		/// <summary>
		/// Size 관련 Item 초기화
		/// </summary>
		private void InitSize()
		{
			Combo widthCombo = this.Find("IDC_COMBO_Width", true) as Combo;
			Spin widthSpin = this.Find("IDC_SPIN_WidthSize", true) as Spin;
			Combo heightCombo = this.Find("IDC_COMBO_Height", true) as Combo;
			Spin heightSpin = this.Find("IDC_SPIN_HeightSize", true) as Spin;

			if (widthCombo != null && widthSpin != null && heightCombo != null && heightSpin != null)
			{
				Binder.BindSelect(widthCombo, Set, (int)ItemId.IDC_Width, 5);
				Binder.BindNumberEdit(widthSpin, Set, (int)ItemId.IDC_WidthSize, 10);
				Binder.BindSelect(heightCombo, Set, (int)ItemId.IDC_Height, 5);
				Binder.BindNumberEdit(heightSpin, Set, (int)ItemId.IDC_HeightSize, 10);

				// Each handler forwards the id of the control that changed, so SetSizeControls
				// updates only the matching axis and the matching direction, combo to spin or spin
				// to combo.
				widthCombo.BindCommanding += new EventHandler(width_BindCommanding);
				widthSpin.BindCommanding += new EventHandler(widthSize_BindCommanding);
				heightCombo.BindCommanding += new EventHandler(height_BindCommanding);
				heightSpin.BindCommanding += new EventHandler(heightSize_BindCommanding);

				// Passing -1 refreshes both axes from the current combo selections, filling the
				// spins from stored or layout sizes.
				this.SetSizeControls(-1);
			}
		}

		void heightSize_BindCommanding(object sender, EventArgs e)
		{
			this.SetSizeControls((int)ItemId.IDC_HeightSize);
		}

		void height_BindCommanding(object sender, EventArgs e)
		{
			this.SetSizeControls((int)ItemId.IDC_Height);
		}

		void widthSize_BindCommanding(object sender, EventArgs e)
		{
			this.SetSizeControls((int)ItemId.IDC_WidthSize);
		}

		void width_BindCommanding(object sender, EventArgs e)
		{
			this.SetSizeControls((int)ItemId.IDC_Width);
		}

		/// <summary>
		/// Horizontal 관련 Item 초기화
		/// </summary>
		private void InitHorizontal()
		{
			Combo horizontalPositionCombo = this.Find("IDC_COMBO_HorizontalPosition", true) as Combo;
			Combo horizontalBaseTypeCombo = this.Find("IDC_COMBO_HorizontalBaseType", true) as Combo;
			Spin horizontalMarginSpin = this.Find("IDC_SPIN_HorizontalMargin", true) as Spin;

			if (horizontalPositionCombo != null && horizontalBaseTypeCombo != null && horizontalMarginSpin != null)
			{
				Binder.BindSelect(horizontalPositionCombo, Set, (int)ItemId.IDC_XAlign, 5);
				Binder.BindSelect(horizontalBaseTypeCombo, Set, (int)ItemId.IDC_HorizontalBaseType, 5);
				Binder.BindNumberEdit(horizontalMarginSpin, Set, (int)ItemId.IDC_HorizontalMargin, 10);

				horizontalPositionCombo.TextChanged += new System.Windows.Controls.TextChangedEventHandler(horizontalPosition_TextChanged);

				
				// The stored position is in twips and is shown in millimetres with one decimal.
				// For example, a converted 12.34 becomes "12.3 mm". When the item is absent, the
				// combo is left as the XAlign binding set it.
				if (Set.ItemExist((int)ItemId.IDC_HorizontalPosition))
				{
					float valueOfPos = Set.GetFloat((int)ItemId.IDC_HorizontalPosition);
					valueOfPos = HwordUnitConverter.ConvertTwipToMilli(valueOfPos);
					horizontalPositionCombo.Text = valueOfPos.ToString("F1");
					horizontalPositionCombo.Text += " mm";
					// Setting Text has already started horizontalPosition_TextChanged, so
					// horizontalPosValueChanged is cleared here and only a user edit sets it.
					horizontalPositionCombo.SelectedIndex = -1;
					horizontalPosValueChanged = false;
				}

				// When no base type or margin is stored, the dialog falls back to base type index
				// 2 and a zero margin.
				if (!Set.ItemExist((int)ItemId.IDC_HorizontalBaseType))
				{
					horizontalBaseTypeCombo.SelectedIndex = 2;
				}

				if (!Set.ItemExist((int)ItemId.IDC_HorizontalMargin))
				{
					horizontalMarginSpin.Value = 0;
				}
			}
		}

		// Horizontal position combobox의 value가 변경되면 다이얼로그 OK시 engine에 값 전달, true 설정.
		private void horizontalPosition_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
		{
			// Any text change marks the position as edited, including one made by code after this
			// handler is attached. OnOK writes the typed value only when this flag is set.
			horizontalPosValueChanged = true;
		}

		/// <summary>
		/// Vertical 관련 Item 초기화
		/// </summary>
		private void InitVertical()
		{
			Combo verticalPositionCombo = this.Find("IDC_COMBO_VerticalPosition", true) as Combo;
			Combo verticalBaseTypeCombo = this.Find("IDC_COMBO_VerticalBaseType", true) as Combo;
			Spin verticalMarginSpin = this.Find("IDC_SPIN_VerticalMargin", true) as Spin;

			if (verticalPositionCombo != null && verticalBaseTypeCombo != null && verticalMarginSpin != null)
			{
				Binder.BindSelect(verticalPositionCombo, Set, (int)ItemId.IDC_YAlign, 5);
				Binder.BindSelect(verticalBaseTypeCombo, Set, (int)ItemId.IDC_VerticalBaseType, 5);
				Binder.BindNumberEdit(verticalMarginSpin, Set, (int)ItemId.IDC_VerticalMargin, 10);

				// The first fill runs before TextChanged is attached at the end of this block. The
				// text it writes therefore neither sets verticalPosValueChanged nor clears
				// setVPositionLayoutValue.
				this.SetVerticalControls(-1);

				if (!Set.ItemExist((int)ItemId.IDC_VerticalMargin))
				{
					verticalMarginSpin.Value = 0;
				}

				verticalPositionCombo.BindCommanding += new EventHandler(verticalPosition_BindCommanding);
				verticalPositionCombo.TextChanged += new System.Windows.Controls.TextChangedEventHandler(verticalPosition_TextChanged);
				verticalBaseTypeCombo.BindCommanding += new EventHandler(verticalBaseType_BindCommanding);
			}
		}

		// Vertical position combobox의 value가 변경되면 다이얼로그 OK시 engine에 값 전달, true 설정.
		private void verticalPosition_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
		{
			// Typing over the position cancels a pending layout-derived value, so OnOK no longer
			// copies LayoutY into the vertical position.
			this.setVPositionLayoutValue = false;
			this.verticalPosValueChanged = true;
		}

		private void verticalPosition_BindCommanding(object sender, EventArgs e)
		{
			this.SetVerticalControls((int)ItemId.IDC_VerticalPosition);
		}

		private void verticalBaseType_BindCommanding(object sender, EventArgs e)
		{
			this.SetVerticalControls((int)ItemId.IDC_VerticalBaseType);
		}
		
		/// <summary>
		/// 기타 Item 초기화
		/// </summary>
		private void InitOption()
		{
			Check moveWidthTextCheck = this.Find("IDC_Check_MoveWidthText", true) as Check;
			Check lockAnchorCheck = this.Find("IDC_Check_LockAnchor", true) as Check;
			Button removeFrameButton = this.Find("IDC_RemoveFrame", true) as Button;

			if (moveWidthTextCheck != null && lockAnchorCheck != null && removeFrameButton != null)
			{
				

				// Only the lock-anchor check is bound. The move-with-text check is set by
				// SetVerticalControls from the base type, and toggling it calls back into that
				// method.
				Binder.BindCheck(lockAnchorCheck, Set, (int)ItemId.IDC_LockAnchor, false);
				removeFrameButton.Commanding += removeFrame_Commanding;

				moveWidthTextCheck.Commanding += moveWidthText_Commanding;

			}
		}

		private void moveWidthText_Commanding(object sender, EventArgs e)
		{
			SetVerticalControls((int)ItemId.IDC_MoveWidthText);
		}
		
		/// <summary>
		/// Size Item 의 값을 설정raw value일 경우 modifiedItemId는 비워놓으면 된다.
		/// </summary>
		private void SetSizeControls(int modifiedItemId)
		{
			// The widgets are found again on every call. An id of -1 handles both axes. IDC_Width
			// or IDC_Height refreshes that axis's spin from its combo. IDC_WidthSize or
			// IDC_HeightSize pins that axis's combo to a fixed index after a spin edit.
			Combo widthCombo = this.Find("IDC_COMBO_Width", true) as Combo;
			Spin widthSpin = this.Find("IDC_SPIN_WidthSize", true) as Spin;
			Combo heightCombo = this.Find("IDC_COMBO_Height", true) as Combo;
			Spin heightSpin = this.Find("IDC_SPIN_HeightSize", true) as Spin;

			if (widthCombo != null && widthSpin != null && heightCombo != null && heightSpin != null)
			{
				// width combo 혹은 size spin이 변 했을 경우.
				if (modifiedItemId == -1 || modifiedItemId == (int)ItemId.IDC_Width)	
				{
					// Index 0 puts the spin in its don't-care state. Any other index shows the
					// stored size, or the layout size when no size is stored.
					if (widthCombo.SelectedIndex == 0)
					{
						widthSpin.IsDontCare = true;
					}
					else
					{
						float width = (Set.ItemExist((int)ItemId.IDC_WidthSize)) ? Set.GetFloat((int)ItemId.IDC_WidthSize) : Set.GetFloat((int)ItemId.IDC_LayoutWidth);
						widthSpin.Value = width;
					}
				}
				else if (modifiedItemId == (int)ItemId.IDC_WidthSize)
				{
					// sizeSpin의 값이 변했을 경우 width combo의 값은 고정으로..
					if (widthCombo.SelectedIndex != 1)
					{
						// A typed width pins the width combo to index 1 and writes the same index
						// to IDC_Width, so the widget and the set agree.
						widthCombo.SelectedIndex = 1;
						Set.SetInt((int)ItemId.IDC_Width, 5, 1);
					}
				}

				if (modifiedItemId == -1 || modifiedItemId ==  (int)ItemId.IDC_Height)
				{
					if (heightCombo.SelectedIndex == 0)
					{
						heightSpin.IsDontCare = true;
					}
					else
					{
						float height = (Set.ItemExist((int)ItemId.IDC_HeightSize)) ? Set.GetFloat((int)ItemId.IDC_HeightSize) : Set.GetFloat((int)ItemId.IDC_LayoutHeight);
						heightSpin.Value = height;
					}
				}
				else if (modifiedItemId == (int)ItemId.IDC_HeightSize)
				{
					// For height the pinned index is 2 rather than 1. The check skips both writes
					// when the combo already shows that index.
					if (heightCombo.SelectedIndex != 2)
					{
						heightCombo.SelectedIndex = 2;
						Set.SetInt((int)ItemId.IDC_Height, 5, 2);
					}
				}
			}
		}

		/// <summary>
		/// Vertical 부분의 값을 초기화 한다. 최초 Dialog생성시 modifiedItemId는 -1로 보낸다.
		/// </summary>
		private void SetVerticalControls(int modifiedItemId)
		{
			// Recomputes the vertical group from the item that changed, with -1 meaning the first
			// fill. It may rewrite the position text, the move-with-text check and set items. A
			// base type choice is held in optimumSelected and applied only at the end.
			Combo verticalPositionCombo = this.Find("IDC_COMBO_VerticalPosition", true) as Combo;
			Combo verticalBaseTypeCombo = this.Find("IDC_COMBO_VerticalBaseType", true) as Combo;
			Spin verticalMarginSpin = this.Find("IDC_SPIN_VerticalMargin", true) as Spin;
			Check moveWidthTextCheck = this.Find("IDC_Check_MoveWidthText", true) as Check;

			if (verticalPositionCombo != null && verticalBaseTypeCombo != null && verticalMarginSpin != null && moveWidthTextCheck != null)
			{
				int optimumSelected = -1;

				if (modifiedItemId == -1 || modifiedItemId == (int)ItemId.IDC_VerticalBaseType)
				{
					// The position text is rebuilt when the base type is index 2 or unselected, or
					// on the first fill when a position is stored. Its source is LayoutY when
					// setVPositionLayoutValue is set, else the stored position, else zero, which
					// gives "0 mm".
					if (verticalBaseTypeCombo.SelectedIndex == 2 ||  verticalBaseTypeCombo.SelectedIndex == -1 || (Set.ItemExist((int)ItemId.IDC_VerticalPosition) && modifiedItemId == -1))
					{
						verticalPositionCombo.SelectedIndex = -1;

						if (setVPositionLayoutValue)
						{
							float values = Set.GetFloat((int)ItemId.IDC_LayoutY);
							values = HwordUnitConverter.ConvertTwipToMilli(values);
							verticalPositionCombo.Text = values.ToString("F1");
						}
						else if (Set.ItemExist((int)ItemId.IDC_VerticalPosition))
						{
							float values = Set.GetFloat((int)ItemId.IDC_VerticalPosition);
							values = HwordUnitConverter.ConvertTwipToMilli(values);
							verticalPositionCombo.Text = values.ToString("F1");
						}
						else
						{
							verticalPositionCombo.Text = "0";
						}

						verticalPositionCombo.Text += " mm";

						// An unselected base type is replaced by index 2 at the end of the method.
						if (verticalBaseTypeCombo.SelectedIndex == -1)
						{
							optimumSelected = 2;
						}

						// 위치 기준이 Paragraph는 visible
						if (verticalBaseTypeCombo.SelectedIndex == 2)
						{
							// With base type index 2, the vertical align item is set to -1 and the
							// move-with-text check is turned on. Any other index turns the check
							// off.
							Set.SetInt((int)ItemId.IDC_YAlign, 5, -1);

							if (moveWidthTextCheck.IsChecked == false)
							{
								moveWidthTextCheck.SetCheckState(true);
							}
						}
						else
						{
							if (moveWidthTextCheck.IsChecked == true)
								moveWidthTextCheck.SetCheckState(false);
						}
					}

					// 위치기준이 Page , Paragraph인 경우..
					else if (verticalBaseTypeCombo.SelectedIndex == 0 || verticalBaseTypeCombo.SelectedIndex == 1)
					{
						// Reached without a rebuild, either on a first fill with no stored
						// position or after a base type change, when index 0 or 1 only clears the
						// check.
						moveWidthTextCheck.IsChecked = false;
					}
				}
				else if (modifiedItemId == (int)ItemId.IDC_VerticalPosition)
				{
					// Picking a list entry while the base type is index 2, detected through the
					// open drop-down, moves the base type to index 0. The set changes at once and
					// the combo changes at the end.
					if (verticalBaseTypeCombo.SelectedIndex == 2 && verticalPositionCombo.IsDropDownOpen)
					{
						optimumSelected = 0;
						Set.SetInt((int)ItemId.IDC_VerticalBaseType, 5, 0);
					}
				}
				else if (modifiedItemId == (int)ItemId.IDC_VerticalBaseType)
				{
					if (verticalBaseTypeCombo.SelectedIndex != 2)
					{
						if (moveWidthTextCheck.IsChecked == true)
							moveWidthTextCheck.SetCheckState(false);
					}
				}
				else if (modifiedItemId == (int)ItemId.IDC_MoveWidthText)
				{
					// Checking move-with-text forces base type index 2 and drops any
					// layout-derived position. Unchecking forces index 1, sets
					// setVPositionLayoutValue and then shows LayoutY in millimetres.
					if (moveWidthTextCheck.IsChecked == true && verticalBaseTypeCombo.SelectedIndex != 2)
					{
						Set.SetInt((int)ItemId.IDC_VerticalBaseType, 5, 2);
						this.setVPositionLayoutValue = false;
						verticalBaseTypeCombo.SelectedIndex = 2;

					}
					else if (moveWidthTextCheck.IsChecked == false)
					{
						optimumSelected = 1;
						Set.SetInt((int)ItemId.IDC_VerticalBaseType, 5, 1);

						float tempVal = Set.GetFloat((int)ItemId.IDC_LayoutY);
						this.setVPositionLayoutValue = true;
						tempVal = HwordUnitConverter.ConvertTwipToMilli(tempVal);
						verticalPositionCombo.Text = tempVal.ToString("F1");
						verticalPositionCombo.Text += " mm";
					}
				}

				// 위치값의 유효하지 않은 Update시..
				if (optimumSelected != -1)
				{
					// The chosen base type is applied once here, after the check, text and set
					// updates above.
					verticalBaseTypeCombo.SelectedIndex = optimumSelected;
				}
			}
		}

		/// <summary>
		/// 다이얼로그를 OK 상태로 종료합니다..
		/// </summary>
		private void removeFrame_Commanding(object sender, EventArgs e)
		{
			// Marks removal in the set and closes through the base OnOK, so this class's position
			// write-back in OnOK does not run.
			Set.SetInt((int)ItemId.IDC_RemoveFrame, 5, 1);
			base.OnOK();
		}



		#endregion


		#region OnOK callback

		private float CheckValueType(string valueText)
		{
			// Returns twips for numeric text, with or without an "mm" suffix, and -1 for text that
			// does not parse. A parsed zero yields 1 rather than 0.
			float optimumRetValue = -1;

			string lowerValue = valueText.ToLower();

			string cutValue;

			int nSpaceIndex = 0;

			// mm 단위의 String값인지 판별
			nSpaceIndex = lowerValue.IndexOf("mm");

			if (nSpaceIndex >= 0)		// 값에 mm을 가지는 filed값 이라면
			{

				// Lower-casing first lets "MM" match too. For example, "12.5 mm" is cut to "12.5
				// ", which float.TryParse accepts along with the trailing space, and is then
				// converted to twips. Text that is only "mm" leaves an empty string and yields -1.
				cutValue = lowerValue.Remove(nSpaceIndex); // mm 이전까지의 문자열만 저장
				if (!float.TryParse(cutValue, out optimumRetValue))
				{
					return -1;
				}

				if (optimumRetValue == 0)
				{
					return 1;
				}
				else
				{
					return HwordUnitConverter.ConvertMilliToTwip(optimumRetValue);
				}
					
			}

			else
			{
				optimumRetValue = -1;

				if (float.TryParse(lowerValue, out optimumRetValue))	// string 에서 float값으로 변환이 가능한지 판별
				{
					if (optimumRetValue == 0)
					{
						return 1;
					}
					else
					{
						return HwordUnitConverter.ConvertMilliToTwip(optimumRetValue);
					}
				}
				else													// string 에서 float 변환이 불가능하다면 옵션값이 들어온 것임.
				{
					optimumRetValue = -1;
					return optimumRetValue;
				}
			}
		}

		/// <summary>
		/// OnOK
		/// </summary>
		protected override void OnOK()
		{
			// A layout-derived vertical position is copied into IDC_VerticalPosition first, so the
			// comparison below treats it as the stored value.
			if (setVPositionLayoutValue)
			{
				float tempVParams = Set.GetFloat((int)ItemId.IDC_LayoutY);
				Set.SetFloat((int)ItemId.IDC_VerticalPosition, 10, tempVParams);
			}
			Combo verticalParamEditCombo = this.Find("IDC_COMBO_VerticalPosition", true) as Combo;
			Combo horizontalParamEditCombo = this.Find("IDC_COMBO_HorizontalPosition", true) as Combo;

			// vertical 설정
			if (verticalParamEditCombo != null)
			{
				string verticalEditText = verticalParamEditCombo.EditingText;
				float verticalValue = CheckValueType(verticalEditText);

				// Edited numeric text is written only when it differs from the stored twips, and
				// then the vertical align item is set to -1. Unedited text with a list entry
				// selected stores -1 as the position instead.
				if (verticalValue >= 0 && verticalPosValueChanged)
				{
					if (!Set.ItemExist((int)ItemId.IDC_VerticalPosition) || (Set.ItemExist((int)ItemId.IDC_VerticalPosition) && Set.GetFloat((int)ItemId.IDC_VerticalPosition) != verticalValue))
					{
						Set.SetFloat((int)ItemId.IDC_VerticalPosition, 10, verticalValue);
						Set.SetInt((int)ItemId.IDC_YAlign, 5, -1);
					}
				}
				else if (verticalValue >= 0 && verticalParamEditCombo.SelectedIndex != -1)
				{
					Set.SetFloat((int)ItemId.IDC_VerticalPosition, 10, -1);
				}
			}

			// horizontal 설정
			if (horizontalParamEditCombo != null)
			{
				string horizontalEditText = horizontalParamEditCombo.EditingText;
				float horizontalValue = CheckValueType(horizontalEditText);

				// The horizontal position follows the same rule, with the value cast to int before
				// it is stored.
				if (horizontalValue >= 0 && horizontalPosValueChanged)
				{
					if (!Set.ItemExist((int)ItemId.IDC_HorizontalPosition) || (Set.ItemExist((int)ItemId.IDC_HorizontalPosition) && Set.GetFloat((int)ItemId.IDC_HorizontalPosition) != horizontalValue))
					{
						Set.SetFloat((int)ItemId.IDC_HorizontalPosition, 10, (int)horizontalValue);
						Set.SetInt((int)ItemId.IDC_XAlign, 5, -1);
					}
				}
				else if (horizontalValue >= 0 && horizontalParamEditCombo.SelectedIndex != -1)
				{
					Set.SetFloat((int)ItemId.IDC_HorizontalPosition, 10, -1);
				}
			}

			// The base OnOK runs last, after every write above.
			base.OnOK();
		}
#endregion
	}
}
