/*
 * Binds RotateAngleDlg to hwp_rotate_angle_dlg.xml with no added behavior.
 */
using Hnc.Controls;

namespace Hwp.Dlg
{
    sealed class RotateAngleDlg : XControl.Dialog
    {
        public RotateAngleDlg(Engine engine)
            : base(engine, "hwp_rotate_angle_dlg.xml", "RotateAngleDlg")
        {
        }
    }
}
