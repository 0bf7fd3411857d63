using System.Windows.Controls;
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;

namespace Hword.Dlg
{
	/// <summary>
	/// Asks for the password that opens a protected document. The frame reads RPassword after OK
	/// and tries the open again with it.
	/// </summary>
	public class ConfirmRPasswordDlg : ParameterSetDlg
	{
		public ConfirmRPasswordDlg(Hnc.Controls.Engine engine)
			: base(engine, "hword_confirm_rpassword_dlg.xml")
		{
			RPassword = string.Empty;
		}

		/// <summary>
		/// The password typed in the dialog; empty until OK is pressed.
		/// </summary>
		public string RPassword { get; private set; }

		protected override void OnInitDialog()
		{
			base.OnInitDialog();

			Edit editPassword = Find("IDC_EDIT_Password") as Edit;
			if (editPassword != null)
			{
				editPassword.TextChanged += new TextChangedEventHandler(PasswordEdit_TextChanged);
			}

			// OK starts disabled and is enabled only while a password is typed.
			DialogButton okButton = Find("IDC_Ok") as DialogButton;
			if (okButton != null)
				okButton.IsEnabled = false;
		}

		private void PasswordEdit_TextChanged(object sender, TextChangedEventArgs e)
		{
			Edit editPassword = sender as Edit;
			RPassword = editPassword != null ? editPassword.Text : string.Empty;

			DialogButton okButton = Find("IDC_Ok") as DialogButton;
			if (okButton != null)
				okButton.IsEnabled = !string.IsNullOrEmpty(RPassword);
		}
	}
}
