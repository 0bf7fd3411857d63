/*
 * Braille user-definition dialog, built entirely by the base Dialog from its layout XML and name
 * with no added behavior.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hwp.Dlg
{
    /// <summary>
    /// 점자 사용자 정의 다이얼로그
    /// </summary>
    internal sealed class BraileUserDefDlg : Hwp.XControl.Dialog
    {
        public BraileUserDefDlg(Hnc.Controls.Engine engine)
            : base(engine, @"hwp_braille_userdef_dlg.xml", "BraileUserDefDlg")
        {
        }
    }
}
