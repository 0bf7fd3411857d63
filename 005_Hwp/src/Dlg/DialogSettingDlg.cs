/*
 * Declares two dialogs that are built only from a layout file and a dialog name: the
 * dialog-settings list and its editor. Neither adds behavior beyond the base dialog.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Hwp.XControl;
using XControlLib;

namespace Hwp.Dlg {
	/// <summary>
	/// 대화 상자 설정하기 대화상자
	/// </summary>
	internal sealed class DialogSettingDlg : Hwp.XControl.Dialog {
        public DialogSettingDlg(Engine engine)
            : base(engine, "hwp_dialog_setting_dlg.xml", "DialogSettingDlg") {
        }
	}

    internal sealed class DialogSettingEditDlg : Hwp.XControl.Dialog {
        public DialogSettingEditDlg(Engine engine)
            : base(engine, "hwp_dialog_setting_edit_dlg.xml", "DialogSettingEditDlg") {
        }

    }
}
