using System.Windows.Controls;
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;
using HwordAppModule;

namespace Hword.Dlg
{
	/// <summary>
	/// Asks for the write password of a document opened with one. OK is enabled only once the
	/// typed text is the document's write password, so the frame discards the document when the
	/// dialog is cancelled.
	/// </summary>
	public class ConfirmWPasswordDlg : ParameterSetDlg
	{
		private HwordDocProxy document;

		public ConfirmWPasswordDlg(HwordDocProxy document, Hnc.Controls.Engine engine)
			: base(engine, "hword_confirm_wpassword_dlg.xml")
		{
			this.document = document;
		}

		protected override void OnInitDialog()
		{
			base.OnInitDialog();

			Edit editPassword = Find("IDC_EDIT_Password") as Edit;
			if (editPassword != null)
			{
				editPassword.TextChanged += new TextChangedEventHandler(PasswordEdit_TextChanged);
			}

			DialogButton okButton = Find("IDC_Ok") as DialogButton;
			if (okButton != null)
				okButton.IsEnabled = false;
		}

		private void PasswordEdit_TextChanged(object sender, TextChangedEventArgs e)
		{
			Edit editPassword = sender as Edit;
			string password = editPassword != null ? editPassword.Text : string.Empty;

			DialogButton okButton = Find("IDC_Ok") as DialogButton;
			if (okButton != null)
				okButton.IsEnabled = document != null && !string.IsNullOrEmpty(password) && document.CheckWritePassword(password);
		}
	}
}
