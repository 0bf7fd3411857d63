/*
 * Runs a page-based dialog that lists named dialog settings and lets the user add, rename, delete
 * and reorder them. DialogSettingDlg2 forwards its DialogSetting to the page, and this must happen
 * before the page initializes. Each change is applied to both the DialogSetting store and the
 * on-screen list in the same order, so an index means the same entry in both. Adding and renaming
 * open DialogSettingEditDlg2. Each handler ends by calling OnUpdateUI, which enables the buttons
 * according to the current selection.
 */
using System.Data;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.UI;
using Hwp.XControl;

namespace Hwp.Dlg {
	/// <summary>
	/// 대화 상자 설정하기 대화상자 - 나머지 2들은 진짜 XDlg에서 생성하는 대화상자쪽의 “대화 상자 설정하기”명령에서 나오는 대화상자라서…
	/// </summary>
	internal sealed class DialogSettingDlg2_CommonPage : DialogPage {
		private AbstractControl m_List;
		public DialogSetting DialogSetting { private get; set; }

		protected override void OnInitControls(ControlEventManager eventManager) {
			base.OnInitControls(eventManager);

			m_List = AbstractControlGroup.Get("IDC_DIALOG_SETTING_LIST");
			m_List.SetNoListText(Resource.GetString("IDS_NOLIST_DLGSET"));

			eventManager.AddHandler(AbstractControlGroup.Get("IDC_BTN_DIALOG_SETTING_ADD"), OnEdit);
			eventManager.AddHandler(AbstractControlGroup.Get("IDC_BTN_DIALOG_SETTING_EDIT"), OnEdit);
			eventManager.AddHandler(AbstractControlGroup.Get("IDC_BTN_DIALOG_SETTING_DELETE"), OnRemove);
			eventManager.AddHandler(AbstractControlGroup.Get("IDC_BTN_DIALOG_SETTING_LIST_UP"), OnUpDown);
			eventManager.AddHandler(AbstractControlGroup.Get("IDC_BTN_DIALOG_SETTING_LIST_DOWN"), OnUpDown);
			// Registering the list for UI updates lets selection changes refresh the button states
			// through OnUpdateUI.
			eventManager.AddUpdateUI(m_List);
		}

		protected override void OnInitPage() {
			base.OnInitPage();
			// Made by name, the dialog has no owner's settings: it lists none and cannot add one.
			if (DialogSetting == null) {
				AbstractControlGroup.Get("IDC_BTN_DIALOG_SETTING_ADD").IsEnabled = false;
				return;
			}
			var count = DialogSetting.GetCount();
			for (var i = 0; i < count; i++) {
				m_List.AddItem(DialogSetting.GetName(i), null);
			}
		}

		private void OnEdit(string id, string eventName) {
			bool bAdd = (id == "IDC_BTN_DIALOG_SETTING_ADD");
			string settingName = null;

			if (bAdd) {
				// A new entry is offered a default name made of the resource text, a space, and
				// the next ordinal: with three items listed, the suggested name ends in " 4".
				settingName = Resource.GetString("IDS_DIALOG_SETTING_NAME");
				settingName += " ";
				settingName += (m_List.GetItemCount() + 1).ToString();
			} else {
				settingName = m_List.GetItemText(m_List.GetCurSel());
			}

			// The editor opens only when there is a non-empty name to start from.
			if (settingName != null && settingName.Length > 0) {
				var dlg = new DialogSettingEditDlg2(Engine, bAdd);
				dlg.DialogSetting = DialogSetting;
				dlg.SettingName = settingName;

				bool? res = dlg.ShowDialog();
				if ((res == true) && res.HasValue) {
					if (bAdd) {
						// The store and the list both append the name, so the new entry is the
						// last index in each, and that index is then selected.
						DialogSetting.Add(dlg.SettingName, Set);
						m_List.AddItem(dlg.SettingName, null);
						m_List.SetCurSel(m_List.GetItemCount() - 1);
					} else {
						// Renaming uses the current selection as the index into both the store and
						// the list.
						DialogSetting.SetName(m_List.GetCurSel(), dlg.SettingName);
						m_List.SetItemText(m_List.GetCurSel(), dlg.SettingName);
					}
					OnUpdateUI(null);
				}
				// The editor is disposed whether or not the user confirmed it.
				dlg.Dispose();
			}
		}

		private void OnRemove(string id, string eventName) {
			int pos = m_List.GetCurSel();
			if (pos < 0)
				return;

			var title = Resource.GetString("IDS_DIALOG_SETTING");
			var msg = Resource.GetString("IDS_DIALOG_SETTING_CONFIRM_DEL");
			const int mbType = MsgBox.MB_OKCANCEL | MsgBox.MB_ICONWARNING;

			// The entry is deleted only when the user answers OK in the warning box.
			var result = Engine.Framework.ShowMessageBox(msg, title, mbType);
			if (result == MsgBox.IDOK) {
				DialogSetting.Delete(pos);
				m_List.RemoveAt(pos);
				if (m_List.GetItemCount() > 0) {
					// The new selection is found from the old position, bounded by 0 and the new
					// last index. For example, after deleting index 3 of four items, the bounds
					// become 0 to 2.
					m_List.SetCurSel(ValueHelper.GetValidValue(pos, 0, m_List.GetItemCount() - 1));
				}
				OnUpdateUI(null);
			}
		}

		private void OnUpDown(string id, string eventName) {
			bool bUp = (id == "IDC_BTN_DIALOG_SETTING_LIST_UP");

			int pos = m_List.GetCurSel();
			// Nothing happens when there is no selection, when the first item is moved up, or when
			// the last item is moved down.
			if (pos < 0 || (((pos == 0) && (bUp != false)) || ((pos == m_List.GetItemCount() - 1) && (!bUp)))) {
				return;
			}

			string caption = m_List.GetItemText(pos);
			m_List.RemoveAt(pos);

			// The item is removed and then reinserted one slot away. The post-increment or
			// post-decrement passes the old index to the store and leaves pos at the new one:
			// moving index 2 up calls MoveUp(2) and reinserts at 1.
			if (bUp) {
				DialogSetting.MoveUp(pos--);
			} else {
				DialogSetting.MoveDown(pos++);
			}
			m_List.InsertItem(pos, caption, null);
			m_List.SetCurSel(pos);
			OnUpdateUI(null);
		}

		protected override void OnUpdateUI(string tag) {
			int count = m_List.GetItemCount();
			int pos = m_List.GetCurSel();

			// Edit and Delete need a selection. Up is disabled on the first item and Down on the
			// last, so with a single item both are disabled.
			if (count > 0 && pos != -1) {
				AbstractControlGroup.Get("IDC_BTN_DIALOG_SETTING_EDIT").IsEnabled = true;
				AbstractControlGroup.Get("IDC_BTN_DIALOG_SETTING_DELETE").IsEnabled = true;
				AbstractControlGroup.Get("IDC_BTN_DIALOG_SETTING_LIST_UP").IsEnabled = !(pos == 0);
				AbstractControlGroup.Get("IDC_BTN_DIALOG_SETTING_LIST_DOWN").IsEnabled = !(pos == count - 1);
			} else {
				AbstractControlGroup.Get("IDC_BTN_DIALOG_SETTING_EDIT").IsEnabled = false;
				AbstractControlGroup.Get("IDC_BTN_DIALOG_SETTING_DELETE").IsEnabled = false;
				AbstractControlGroup.Get("IDC_BTN_DIALOG_SETTING_LIST_UP").IsEnabled = false;
				AbstractControlGroup.Get("IDC_BTN_DIALOG_SETTING_LIST_DOWN").IsEnabled = false;
			}
			// Focus returns to the list after every refresh, including the refresh at the end of
			// each button handler.
			m_List.Focus();
		}
	}

	internal sealed class DialogSettingDlg2 : PageDialog {
		public DialogSettingDlg2(Engine engine)
			: base(engine, "hwp_dialog_setting_dlg.xml", new DialogSettingDlg2_CommonPage()) {

		}
		/// <summary>
		/// When this is set before the dialog is shown, the page can fill its list in OnInitPage.
		/// If it is left unset, the Add button is disabled.
		/// </summary>
		public DialogSetting DialogSetting { set { (Page as DialogSettingDlg2_CommonPage).DialogSetting = value; } }
	}
}
