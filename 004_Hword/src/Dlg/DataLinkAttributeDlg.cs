/*
 * Lets the user choose a mail-merge data source file and check that it can be opened before the
 * dialog can be accepted. OnInitDialog reads the table name from the parameter set, binds the path
 * edit to the Path item, wires the browse and test buttons, and starts with OK disabled. Picking a
 * file writes its path into the edit and disables OK again. The test handler raises
 * onTestConnection, opens the current path with the stored table through the UI helper, and
 * re-enables OK only when that succeeds; otherwise it shows a warning.
 */
namespace Hword.Dlg {
	#region usings
	using System;
	using System.Windows;
	using Hnc.Controls;
	using Hnc.Controls.Widgets;
	using Hnc.Office.Dlg;
	#endregion

	public class DataLinkAttributeDlg : ParameterSetDlg {
		#region ItemId
		/// <summary>
		/// Each value is the integer key used to read and write items in Set.
		/// </summary>
		public enum ItemId {
			#region
			Path = 0,
			Table,
			#endregion
		};
		#endregion

		#region SetId
		public enum SetId {
			Main = 0
		};
		#endregion

		#region constructor
		public DataLinkAttributeDlg(Engine engine) : base(engine, @"hword_mailmerge_datalink_attribute_dlg.xml") {
		}
		#endregion

		#region Dispose
		/// <summary>
		/// The disposed flag turns repeated Dispose calls into no-ops, so the base class is
		/// disposed at most once.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (this.disposed) {
				return;
			}

			base.Dispose(disposing);

			this.disposed = true;
		}
		#endregion

		#region event
		public event RoutedEventHandler onTestConnection;
		#endregion

		#region member
		Edit loadDataSource = null;
		DialogButton okButton = null;
		/// <summary>
		/// Read once in OnInitDialog and passed to every connection test; it stays null if the set
		/// has no Table item.
		/// </summary>
		string m_table;

        private bool disposed = false;
		#endregion

		#region handler
		void loadData_Commanding(object sender, EventArgs e) {
			HwordFileDialogManager.HwordFileDialogInfo dlgInfo = null;
			if (HwordFileDialogManager.Instance.OnPopupDialog(HwordFileDialogManager.Type.FileOpenMailmerge, "", "", out dlgInfo, GetHandle()) != true || dlgInfo == null) {
				return;
			}

			if (dlgInfo.FileNames == null || dlgInfo.FileNames.Length == 0) {
				return;
			}

			string filePath = dlgInfo.FileName;

			loadDataSource.Text = filePath;
			// A newly chosen file has not been tested yet, so OK stays off until the test handler
			// succeeds for it.
			okButton.IsEnabled = false;
		}

		void testCntButton_Commanding(object sender, EventArgs e) {
			if (this.onTestConnection != null) {
				this.onTestConnection(this, null);
			}

			HwordAppModule.HwordUIHelper helper = HwordFrame.GetUIHelper();
			if(helper == null) {
				return;
			}
			// Reads the edit at click time, so a path typed by hand is tested as well as one
			// picked with the browse button.
			string path = loadDataSource.Text;
			bool convertOK = helper.DBConnectorOpen(path, m_table);
			if (convertOK == true) {
				string message = HwordApp.StringManager.GetString("IDS_TEST_CONNECTION_SUCCEEDED");
				string caption = HwordApp.StringManager.GetString("IDS_APP_TITLE");
				HwordApp.Framework.ShowMessageBox(message, caption, (uint)MessageBoxButton.OK);
				okButton.IsEnabled = true;
				return;
			}

			string msg = HwordApp.StringManager.GetString("IDS_TABLE_NOT_EXPECTED_FORMAT");
			string capt = HwordApp.StringManager.GetString("IDS_APP_TITLE");
			HwordApp.Framework.WarningMessage(msg, capt);
		}

		#endregion


		#region OnInitDialog
		protected override void OnInitDialog() {
			base.OnInitDialog();

			if (this.Set.ItemExist((int)ItemId.Table)) {
				this.m_table = this.Set.GetString((int)ItemId.Table);
			}

			this.loadDataSource = this.Find(@"IDC_Edit_DataSource") as Edit;
			if (this.loadDataSource != null) {
				Binder.BindEdit(this.loadDataSource, this.Set, (int)ItemId.Path, false);
			}

			Button loadDataButton = this.Find(@"IDC_Button_loadDataSource") as Button;
			if (loadDataButton != null) {
				loadDataButton.Commanding += new EventHandler(loadData_Commanding);
			}

			Button testCntButton = this.Find(@"IDC_MailmergeTestConnection") as Button;
			if (testCntButton != null) {
				testCntButton.Commanding += new EventHandler(testCntButton_Commanding);
			}

			// OK starts disabled, so the dialog can only be accepted after a successful connection
			// test.
			this.okButton = this.Find(@"IDC_Ok") as DialogButton;
			if (this.okButton != null) {
				this.okButton.IsEnabled = false;
			}
		}
		#endregion
	}
}
