/*
 * Author rename dialog, created from its layout XML by the base Dialog with no behavior added.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hwp.Dlg
{
    /// <summary>
    /// 이름 바꾸기 대화상자
    /// </summary>
    internal sealed class ChangeAuthornameDlg : Hwp.XControl.Dialog
    {
        public ChangeAuthornameDlg(Hnc.Controls.Engine engine)
            : base(engine, @"hwp_change_author_name_dlg.xml", "ChangeAuthornameDlg")
        {
        }
    }
}
