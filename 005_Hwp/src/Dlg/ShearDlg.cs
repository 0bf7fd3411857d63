/*
 * Binds ShearDlg to hwp_shear_dlg.xml with no added behavior.
 */
using Hnc.Controls;

namespace Hwp.Dlg
{
    sealed class ShearDlg : XControl.Dialog
    {
        public ShearDlg(Engine engine)
            : base(engine, "hwp_shear_dlg.xml", "ShearDlg")
        {
        }
    }
}
