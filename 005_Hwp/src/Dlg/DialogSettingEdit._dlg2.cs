/*
 * Runs the page dialog that asks for a dialog-setting name when adding or renaming. The wrapper's
 * properties pass through to the page: the caller sets DialogSetting and the starting SettingName
 * before showing the dialog, and reads SettingName back after OK. The page chooses its title from
 * the add flag and keeps OK disabled while the box is empty. On OK it rejects an empty name or a
 * name the store already holds.
 */
using System;
using System.Data;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.UI;
using Hwp.XControl;

namespace Hwp.Dlg {
	/// <summary>
	/// 대화 상자 설정하기 대화상자 - 나머지 2들은 진짜 XDlg에서 생성하는 대화상자쪽의 “대화 상자 설정하기”명령에서 나오는 대화상자라서…
	/// </summary>
	internal sealed class DialogSettingEditDlg2_CommonPage : DialogPage {
		private bool m_Add;
		private AbstractControl m_Edit;
		public DialogSetting DialogSetting { private get; set; }
		public string SettingName { get; set; }

		public DialogSettingEditDlg2_CommonPage(bool add) {
			m_Add = add;
			DialogSetting = null;
			SettingName = "";
		}

		protected override void OnInitControls(ControlEventManager eventManager) {
			base.OnInitControls(eventManager);

			m_Edit = AbstractControlGroup.Get("IDC_EDIT_DIALOG_SETTING_NAME");

			eventManager.AddUpdateUI(m_Edit);
		}

		protected override void OnInitPage() {
			base.OnInitPage();

			// The add flag passed to the constructor decides between the add and edit title
			// strings.
			Owner.SetTitle(Resource.GetString(m_Add ? "IDS_DIALOG_SETTING_TITLE_ADD" : "IDS_DIALOG_SETTING_TITLE_EDIT"));
			m_Edit.MaxLength = 256;
			m_Edit.Text = SettingName;
		}

		protected override void OnDispose() {
			DialogSetting = null;
			SettingName = null;
			m_Edit = null;
			base.OnDispose();
		}
		protected override void OnUpdateUI(string tag) {
			base.OnUpdateUI(tag);

			string name = m_Edit.CurrentText;
			// OK stays disabled while the typed text is null or empty.
			AbstractControlGroup.Get("IDOK").IsEnabled = (name != null && name.Length > 0);
		}

		public override bool OnOk() {
			String errorMsg = null;
			// SettingName is overwritten before validation, so it holds the typed text even when
			// OK is refused.
			SettingName = m_Edit.Text;
			if (SettingName == null || SettingName.Length == 0) {
				errorMsg = Resource.GetString("IDS_DIALOG_SETTING_ERR_NO_NAME");
			} else if (DialogSetting.Find(SettingName) >= 0) {
				errorMsg = Resource.GetString("IDS_DIALOG_SETTING_ERR_EXIST_NAME");
			}

			if (errorMsg != null) {
				var title = Resource.GetString("IDS_DIALOG_SETTING");
				const int mbType = MsgBox.MB_OK | MsgBox.MB_ICONWARNING;

				Engine.Framework.ShowMessageBox(errorMsg, title, mbType);
				// Returning false keeps the dialog open after the warning.
				return false;
			}
			return base.OnOk();
		}
	}

	internal sealed class DialogSettingEditDlg2 : PageDialog {
		public DialogSettingEditDlg2(Engine engine, bool add)
			: base(engine, "hwp_dialog_setting_edit_dlg.xml", new DialogSettingEditDlg2_CommonPage(add)) {
		}
		public DialogSetting DialogSetting { set { (Page as DialogSettingEditDlg2_CommonPage).DialogSetting = value; } }
		/// <summary>
		/// The caller reads this after ShowDialog to get the name the page stored in OnOk.
		/// </summary>
		public string SettingName { get { return (Page as DialogSettingEditDlg2_CommonPage).SettingName; } set { (Page as DialogSettingEditDlg2_CommonPage).SettingName = value; } }
	}
}
