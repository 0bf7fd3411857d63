using System.Text;

using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hwp.Dlg
{
    /// <summary>
    /// 유효한 전자 서명 다이얼로그
    /// 사용자가 직접 이 다이얼로그를 띄우는 경우는 없다.
    /// 개체 선택후 속성 패널에서 이미 서명이 적용된 개체에 표시되는 유효서명을 클릭해서 띄워지는
    /// 정보 다이얼로그.
    /// </summary>
    internal sealed class CertSigValidateInfoDlg : Hwp.XControl.Dialog
    {
        /// <summary>
        /// Builds the info dialog from its XML layout.
        /// </summary>
        public CertSigValidateInfoDlg(Hnc.Controls.Engine engine)
            : base(engine, "hwp_cert_sig_validate_dlg_info.xml", "CertSigValidateInfoDlg")
        {
        }

        /// <summary>
        /// The caller picks valid or invalid by method name; this code only changes the icon and
        /// caption and does no checking itself.
        /// </summary>
        protected override bool OnUserDefinedMethod(string method, ref HncParameterSetModule.HncParameterSet args, ref HncParameterSetModule.HncParameterSet result)
        {
            // 전자 서명으로 검사하여 알맞는 이미지 표시
            if (method == "UDM_VarifyCert")
            {
                // Find returns null for a missing id and the cast gives null for a non-Label, so
                // the next line needs the XML to define IDC_PIC_VALID as a Label.
                Label pic = this.Find("IDC_PIC_VALID") as Label;
                pic.Image = Engine.ImageManager.GetImage("dlg_sig_valid.png", Hnc.Controls.Manager.ImageCategory.Dialog);

                Label result_str = this.Find("IDC_STTC_SIG_VAL_RES") as Label;
                // The caption text comes from the string table, so wording changes go there, not
                // here.
                result_str.Caption = Engine.StringManager.GetString("IDS_ValidCertInfo", ContainerType.Xml000026);

                return true;
            }
            else if (method == "UDM_NoVarifyCert")
            {
                Label pic = this.Find("IDC_PIC_VALID") as Label;
                pic.Image = Engine.ImageManager.GetImage("dlg_sig_invalid.png", Hnc.Controls.Manager.ImageCategory.Dialog);

                Label result_str = this.Find("IDC_STTC_SIG_VAL_RES") as Label;
                result_str.Caption = Engine.StringManager.GetString("IDS_NotValidCertInfo", ContainerType.Xml000026);
                return true;
            }
            // Other method names are not handled here, so false passes them on.
            return false;
        }
    }
}
