/*
 * SectionDlg binds its XML layout and registers AddString as forbidden on four combo controls:
 * IDC_COMBO_STARTPAGE_NUMBER and the three IDC_COMBO_NUMBER_ ones.
 */
using Hnc.Controls.Manager;

using Hwp.XControl;

namespace Hwp.Dlg
{
  internal sealed class SectionDlg : Hwp.XControl.Dialog
  {
    public SectionDlg(Hnc.Controls.Engine engine) : base(engine, "hwp_section_dlg.xml", "SectionDlg")
    {
      AddForbiddenMethod("IDC_COMBO_STARTPAGE_NUMBER", "AddString");
      AddForbiddenMethod("IDC_COMBO_NUMBER_PICTURE", "AddString");
      AddForbiddenMethod("IDC_COMBO_NUMBER_TABLE", "AddString");
      AddForbiddenMethod("IDC_COMBO_NUMBER_EQUATION", "AddString");
    }
  }
}
