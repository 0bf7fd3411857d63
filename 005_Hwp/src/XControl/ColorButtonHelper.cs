/*
 * Adds SetColor and GetColor to the ButtonHelper protocol for a ColorButton, and passes every
 * other command to the base. An incoming integer colour is decoded into one of three states: a
 * concrete colour, "none" or "don't care". That state is stored on the button, on the helper's
 * Properties (the IsDontcare flag and item data 0 as the "none" marker), and mirrored to an
 * optional colour picker and toggle button held in Properties.Data1 and Data2. GetColor rebuilds
 * the integer from those same flags, so the two commands must agree on where the state lives.
 */
using System;
using Hnc.Controls.Widgets;
using HncParameterSetModule;

namespace Hwp.XControl
{
    /// <summary>
    /// ColorButtenHelper 클래스입니다.
    /// </summary>
    public class ColorButtonHelper : ButtonHelper
    {
		#region Private Field(s)
		
		/// <summary>
        /// ColorButton 클래스 인스턴스입니다.
        /// </summary>
        private ColorButton m_Button;

		#endregion

		#region Constructor

		/// <summary>
		/// 생성자입니다.
		/// </summary>
		/// <param name="button">ColorButton 클래스입니다.</param>
		public ColorButtonHelper(ColorButton button)
			: base(button)
		{
			m_Button = button;
		}

		#endregion

		#region Public Method(s)

        /// <summary>
        /// Invoke 메서드입니다.
        /// </summary>
        public override Boolean Invoke(String method, ref HncParameterSet args, ref HncParameterSet result)
        {
			if (method == "SetColor")
			{
				Int32 color = args.GetInt(1);
				// Goes through the public static helper so the same decoding applies when other
				// code sets a colour; this helper's own Properties are passed in.
				SetColorToColorButton(color, m_Button, Properties);
			}
			else if (method == "GetColor")
			{
				// "None" is tested first because the setter also clears ColorInfo for "none",
				// which would otherwise be reported as don't-care.
				if (this.IsColorNone())
					result.SetInt(1, 4, (Int32)Native.HCW_COLOR_NONE);
				else if (Properties.IsDontcare || m_Button.ColorInfo == null || !m_Button.IsColorFill)
                    result.SetInt(1, 4, (Int32)Native.HCW_COLOR_DONTCARE);
                else
                    result.SetInt(1, 4, Utility.ToColor(m_Button.ColorInfo.Argb));
            }
			else
			{
				return base.Invoke(method, ref args, ref result);
			}

            return true;
        }

		#endregion

		#region Private Method(s)

		/// <summary>
		/// 색상 없음 상태인지 알려줍니다.
		/// </summary>
		private Boolean IsColorNone()
		{
			// A nonzero value in item data 0, written by SetColorToColorButton, marks the "none"
			// state.
			return Properties.GetItemData(0) == 0 ? false : true;
		}

		#endregion
		
		#region Public Static Method(s)
        /// <summary>
        /// 색상 버튼에 특정 색상을 적용합니다.
        /// </summary>
        /// <param name="color">적용할 색상입니다.</param>
        /// <param name="button">색상을 적용할 색상 버튼입니다.</param>
        /// <param name="buttonProperties">색상 버튼의 속성 정보입니다. Data1은 색상 박스를 나타냅니다. Data2는 <code>버튼</code>을 나타냅니다.</param>
        public static void SetColorToColorButton(Int32 color, ColorButton button, Properties buttonProperties)
		{
			Boolean isColorNone = false;
			// Defaults to don't-care, so a value with the high bit set that matches neither
			// special constant is treated as don't-care.
			Boolean isDontCare = true;

			ColorPicker colorBox = buttonProperties.Data1 as ColorPicker;
			Button btn = buttonProperties.Data2 as Button;

			// The Int32 widens to long with sign extension, so only negative colours have bit 31
			// set. For example, 0x00FF0000 has the bit clear and counts as a concrete colour.
			if ((color & 0x80000000L) == 0)
				isDontCare = false;
			else if (color == (Int32)Native.HCW_COLOR_NONE)
			{
				isDontCare = false;
				isColorNone = true;
			}
			else if (color == (Int32)Native.HCW_COLOR_DONTCARE)
                isDontCare = true;

			button.IsDontCare = isDontCare;
			buttonProperties.IsDontcare = isDontCare;

			// Records the "none" state where IsColorNone reads it back.
			buttonProperties.SetItemData(0, isColorNone ? 1 : 0);

			// Only a concrete colour produces a ColorInfo; both special states leave the button
			// without one.
			if (!isDontCare && !isColorNone)
				button.ColorInfo = new ColorInfo(Utility.ToColor(color), (ColorScheme)null, (ColorEffect)null, (String)null);
			else
				button.ColorInfo = null;

			// Companion controls are optional; either one is skipped when its Data slot does not
			// hold the expected type.
			if (colorBox != null)
				colorBox.CurrentColor = button.ColorInfo;
			if (btn != null)
				btn.IsChecked = isColorNone;
		}

		#endregion
	}
}
