/*
 * Turns string-named commands, each with argument and result parameter sets, into operations on
 * the wrapped Button, and hands any unrecognised command to the WidgetHelper base. The check state
 * is exchanged as a three-way code: 0 is unchecked, 1 is checked and 2 is indeterminate (null).
 * Incoming window text is split into a caption and a mnemonic, and the button is refreshed
 * afterwards.
 */
using System;
using Hnc.Controls.Widgets;
using HncParameterSetModule;

namespace Hwp.XControl
{
	/// <summary>
	/// ButtonHelper 클래스입니다.
	/// </summary>
	public class ButtonHelper : WidgetHelper
	{
		#region Private Fields

		/// <summary>
		/// Button 클래스 입니다.
		/// </summary>
		private Button m_Button;

		#endregion Private Fields

		#region Constructor

		/// <summary>
		/// 생성자입니다.
		/// </summary>
		/// <param name="button">Button 클래스입니다.</param>
		public ButtonHelper(Button button) : base(button)
		{
			m_Button = button;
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
				result.SetInt(1, 4, 2);
			}
			else if (method == "SetCheck")
			{
				Int32 nCheck = args.GetInt(1);

				// Only 1 means checked. Any other value except 2, such as 3 or -1, unchecks the
				// button, unlike CheckHelper, which checks on any nonzero value.
				if (nCheck == 2)
					m_Button.IsChecked = null;
				else
					m_Button.IsChecked = (nCheck == 1);
			}
			else if (method == "GetCheck")
			{
				if (m_Button.IsChecked == null)
					result.SetInt(1, 4, 2);
				else
					result.SetInt(1, 4, (m_Button.IsChecked == true) ? 1 : 0);
			}
			else if (method == "SetWindowText")
			{
				String text = args.GetString(1);
				String caption = Utility.GetTextWithoutMnemonic(text);
				String mnemonic = Utility.GetMnemonicText(text);

				m_Button.Caption = caption;
				// The mnemonic is replaced only when the text yields one, so text without a marker
				// keeps the previous mnemonic.
				if (mnemonic != null)
					m_Button.Mnemonic = mnemonic;

				m_Button.Update();
			}
			else if (method == "GetWindowText")
			{
				result.SetString(1, m_Button.Caption);
			}
			else
			{
				// Unhandled commands return the base result; every command handled here returns
				// true.
				return base.Invoke(method, ref args, ref result);
			}
			
			return true;
		}

		#endregion Public Methods
	}
}
