/*
 * New section break dialog, built entirely by the base Dialog from its layout XML and name with
 * nothing added.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hwp.Dlg
{
    /// <summary>
    /// 새 구역 나누기 다이얼로그
    /// </summary>
    internal sealed class BreakNewSectionDlg : Hwp.XControl.Dialog
    {
        public BreakNewSectionDlg(Hnc.Controls.Engine engine)
            : base(engine, @"hwp_break_new_section_dlg.xml", "BreakNewSectionDlg")
        {
        }
    }
}
