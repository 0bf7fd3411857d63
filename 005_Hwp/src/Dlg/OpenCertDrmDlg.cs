/*
 * Loads a dialog from its XML layout and handles two user-defined methods that swap the image on
 * the IDC_PIC_VALID label.
 */
using HncParameterSetModule;

namespace Hwp.Dlg
{
    // 본인 문서 열기
    internal sealed class OpenCertDrmDlg : Hwp.XControl.Dialog
    {
        public OpenCertDrmDlg(Hnc.Controls.Engine engine) :
            base(engine, "hwp_open_cert_drm_dlg.xml", "OpenCertDrmDlg")
        {
        }

        /// <summary>
        /// For "UDM_SigValid" or "UDM_SigInvalid", sets the matching signature image and returns
        /// true. Any other method name returns false and leaves the label unchanged.
        /// </summary>
        protected override bool OnUserDefinedMethod(string method, ref HncParameterSet args, ref HncParameterSet result)
        {
            if (method == "UDM_SigValid")
            {
                Hnc.Controls.Widgets.Label pic_valid = Find("IDC_PIC_VALID", true) as Hnc.Controls.Widgets.Label;
                pic_valid.Image = Engine.ImageManager.GetImage("dlg_sig_valid.png", Hnc.Controls.Manager.ImageCategory.File);
                return true;
            }
            else if (method == "UDM_SigInvalid")
            {
                Hnc.Controls.Widgets.Label pic_valid = Find("IDC_PIC_VALID", true) as Hnc.Controls.Widgets.Label;
                pic_valid.Image = Engine.ImageManager.GetImage("dlg_sig_invalid.png", Hnc.Controls.Manager.ImageCategory.File);
                return true;
            }

            return false;
        }
    }
}
