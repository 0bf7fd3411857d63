/*
 * Confidential document check result dialog that shows a valid or an invalid signature image in
 * the IDC_PIC_VALID label, depending on which user-defined method is called.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hwp.Dlg
{
    /// <summary>
    /// 기밀 문서 검사 결과 다이얼로그
    /// </summary>
    internal sealed class CertVerifyValDlg : Hwp.XControl.Dialog
    {
        public CertVerifyValDlg(Hnc.Controls.Engine engine)
            : base(engine, "hwp_cert_verify_val_dlg.xml", "CertVerifyValDlg")
        {
        }

        /// <summary>
        /// UDM_VarifyCert sets the valid image and UDM_NoVarifyCert the invalid one, and each
        /// returns true; any other method name returns false and changes nothing, and args and
        /// result are not touched.
        /// </summary>
        protected override bool OnUserDefinedMethod(string method, ref HncParameterSetModule.HncParameterSet args, ref HncParameterSetModule.HncParameterSet result)
        {
            // 전자 서명으로 검사하여 알맞는 이미지 표시
            if (method == "UDM_VarifyCert")
            {
                Label pic = this.Find("IDC_PIC_VALID") as Label;
                pic.Image = Engine.ImageManager.GetImage("dlg_sig_valid.png", Hnc.Controls.Manager.ImageCategory.Dialog);

                return true;
            }
            else if (method == "UDM_NoVarifyCert")
            {
                Label pic = this.Find("IDC_PIC_VALID") as Label;
                pic.Image = Engine.ImageManager.GetImage("dlg_sig_invalid.png", Hnc.Controls.Manager.ImageCategory.Dialog);

                return true;
            }
            return false;
        }
    }
}
