/*
 * Shows a dialog that asks for a password to remove document protection. On OK it passes the
 * entered text to the active frame's marker proxy, shows a warning when RelieveDocumentProtection
 * returns false, and then closes through base.OnOK either way.
 */
using System.Windows;
using System.Windows.Threading;
using System.Windows.Controls;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Panels;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Hnc.Office;
using Hnc.Office.Dlg;

namespace Hword.Dlg
{
	public class RelieveDocumentProtectionDlg : ParameterSetDlg
	{
		// Controls
		Password passwordEdit = null;

		#region Constructor
		/// <summary>
		/// Loads its layout from hword_relieve_document_protection_dlg.xml.
		/// </summary>
		public RelieveDocumentProtectionDlg(Engine engine) : base(engine, "hword_relieve_document_protection_dlg.xml")
		{
		}
		#endregion

		#region Overriding Methods
		protected override void OnInitDialog()
		{
			base.OnInitDialog();
			InitComponent();
		}
		#endregion

		#region InitComponent
		void InitComponent()
		{
			passwordEdit = Find("IDC_Password", true) as Password;
			
			if( passwordEdit == null )
				return;

			passwordEdit.Focus();
			// Limits the password entry to 15 characters.
			passwordEdit.MaxLength = 15;
		}
		#endregion

		#region Event Handling
		protected override void OnOK()
		{
			// Starts as true so that no warning appears when the password control was not found.
			bool bTry = true;

			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame as HwordFrame;
			// With no active Hword frame the method returns before base.OnOK, so the dialog stays
			// open.
			if ( frame == null )
				return;

			if( passwordEdit != null )
			{
				string szPassword = passwordEdit.Text;

				HwordAppModule.HwordMarkerProxy markerProxy = frame.Marker as HwordAppModule.HwordMarkerProxy;
				bTry = markerProxy.RelieveDocumentProtection(szPassword);

				if (bTry == false)
				{
					HwordApp.Framework.InfoMessageUsingKey("IDS_RelievePasswordWarnning");
				}
			}
			
			// Runs after a failed attempt as well, so the dialog closes even when the password was
			// rejected.
			base.OnOK();
		}
		#endregion
	}
}
