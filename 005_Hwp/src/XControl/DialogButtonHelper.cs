/*
 * Adds a default-button command for a DialogButton and overrides SetWindowText; every other
 * command falls through to ButtonHelper. Unlike ButtonHelper, the caption is set exactly as given,
 * with no mnemonic split and no refresh call.
 */
using System;
using Hnc.Controls.Widgets;
using HncParameterSetModule;

namespace Hwp.XControl
{
	/// <summary>
	/// DialogButtonHelper 클래스입니다.
	/// </summary>
	public class DialogButtonHelper : ButtonHelper
	{
		#region Private Fields

		/// <summary>
		/// DialogButton 클래스 인스턴스입니다.
		/// </summary>
		private DialogButton m_Button;

		#endregion Private Fields

		#region Constructor

		/// <summary>
		/// 생성자입니다.
		/// </summary>
		/// <param name="button">DialogButton 클래스입니다.</param>
		public DialogButtonHelper(DialogButton button)
			: base(button)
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
			if (method == "SetDefaultButton")
			{
				// Any nonzero argument makes the button the default.
				m_Button.IsDefault = args.GetInt(1) == 0 ? false : true;
			}
			else if (method == "SetWindowText")
			{
				m_Button.Caption = args.GetString(1);
			}
			else
			{
				return base.Invoke(method, ref args, ref result);
			}

			return true;
		}

		#endregion Public Methods
	}
}
