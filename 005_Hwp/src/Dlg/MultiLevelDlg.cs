/*
 * Dialog built from the hwp_outline_number_shape_dlg.xml layout, adding nothing beyond the base
 * constructor.
 */
using HncParameterSetModule;

namespace Hwp.Dlg
{
    // 문단 번호 모양
    internal sealed class MultiLevelDlg : Hwp.XControl.Dialog
    {
        public MultiLevelDlg(Hnc.Controls.Engine engine) :
            base(engine, "hwp_outline_number_shape_dlg.xml", "MultiLevelDlg")
        {

        }
    }
}
