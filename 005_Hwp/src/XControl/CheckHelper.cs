/*
 * Serves the same command protocol as ButtonHelper, but for a Check widget, with unrecognised
 * commands going to WidgetHelper. A check value of 2 maps to the indeterminate (null) state, and
 * any other nonzero value checks the box. Setting the window text splits it into a caption and a
 * mnemonic and assigns both unconditionally, with no explicit refresh call.
 */
using System;
using Hnc.Controls.Widgets;
using HncParameterSetModule;

namespace Hwp.XControl
{
	/// <summary>
	/// CheckHelper 클래스입니다.
	/// </summary>
	public class CheckHelper : WidgetHelper
	{
		#region Private Fields

		/// <summary>
		/// Check 클래스입니다.
		/// </summary>
		private Check m_Check;

		#endregion Private Fields

		#region Constructor

		/// <summary>
		/// 생성자입니다.
		/// </summary>
		/// <param name="check">Check 클래스입니다.</param>
		public CheckHelper(Check check) : base(check)
		{
			m_Check = check;
		}

		#endregion Constructor

		/// <summary>
		/// Invoke 메서드입니다.
		/// </summary>
		public override Boolean Invoke(String method, ref HncParameterSet args, ref HncParameterSet result)
		{
			if (method == "GetControlType")
			{
				result.SetInt(1, 4, 4);
			}
			else if (method == "SetCheck")
			{
				Int32 nCheck = args.GetInt(1);

				// For example, 2 makes the state indeterminate, 0 unchecks, and 5 or -1 checks.
				if (nCheck == 2)
					m_Check.IsChecked = null;
				else
					m_Check.IsChecked = (nCheck != 0);
			}
			else if (method == "GetCheck")
			{
				if (m_Check.IsChecked != null)
					result.SetInt(1, 4, (m_Check.IsChecked == true) ? 1 : 0);
				else
					result.SetInt(1, 4, 2);
			}
			else if (method == "SetWindowText")
			{
				String text = args.GetString(1);
				m_Check.Caption = Utility.GetTextWithoutMnemonic(text);
				// The mnemonic is assigned even when the text yields none, which replaces any
				// earlier mnemonic.
				m_Check.Mnemonic = Utility.GetMnemonicText(text);
			}
			else if (method == "GetWindowText")
			{
				result.SetString(1, m_Check.Caption);
			}
			else
			{
				return base.Invoke(method, ref args, ref result);
			}

			return true;
		}
	}
}
