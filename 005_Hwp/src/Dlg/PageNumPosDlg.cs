/*
 * Registers the eleven page-number position buttons under the same group value 1: five top
 * positions, five bottom positions and the none option.
 */
using Hnc.Controls;

namespace Hwp.Dlg
{
    sealed class PageNumPosDlg : XControl.Dialog
    {
        public PageNumPosDlg(Engine engine)
            : base(engine, "hwp_pagenumpos_dlg.xml", "PageNumPosDlg")
        {
            AddGroupButton("IDC_PGNPOS_TOP_LEFT", 1);
            AddGroupButton("IDC_PGNPOS_TOP_CENTER", 1);
            AddGroupButton("IDC_PGNPOS_TOP_RIGHT", 1);
            AddGroupButton("IDC_PGNPOS_INSIDE_TOP", 1);
            AddGroupButton("IDC_PGNPOS_OUTSIDE_TOP", 1);
            AddGroupButton("IDC_PGNPOS_BOTTOM_LEFT", 1);
            AddGroupButton("IDC_PGNPOS_BOTTOM_CENTER", 1);
            AddGroupButton("IDC_PGNPOS_BOTTOM_RIGHT", 1);
            AddGroupButton("IDC_PGNPOS_INSIDE_BOTTOM", 1);
            AddGroupButton("IDC_PGNPOS_OUTSIDE_BOTTOM", 1);
            // The none option joins the same group as the positions.
            AddGroupButton("IDC_PGNPOS_NONE", 1);
        }
    }
}
