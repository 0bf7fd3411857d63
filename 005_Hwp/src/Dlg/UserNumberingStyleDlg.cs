/*
 * User numbering dialog that, after base setup, switches its help page to the outline numbering
 * topic when its caption equals the IDS_OUTLINENUM_USER_DEFINE string.
 */
using Hnc.Controls;
using Hwp.XControl;

namespace Hwp.Dlg
{
    // 사용자 지정 번호 대화상자
    internal sealed class UserNumberingStyleDlg : Hwp.XControl.Dialog
    {
        // 생성자
        public UserNumberingStyleDlg(Engine engine)
            : base(engine, "hwp_user_numbering_shape_dlg.xml",
                   "UserNumberingStyleDlg")
        { }

        protected override void OnInitDialog()
        {
            base.OnInitDialog();
            if (Caption == Engine.StringManager.GetString("IDS_OUTLINENUM_USER_DEFINE", false))
            {
                Help = "/format/outline/outline_numbering(form).htm";
            }
        }
    }
}
