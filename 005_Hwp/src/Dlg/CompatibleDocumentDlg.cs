/*
 * Version compatibility dialog, built by the base Dialog from its layout XML and name with nothing
 * added.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hwp.Dlg
{
    /// <summary>
    /// 버전 호환성 다이얼로그
    /// </summary>
    internal sealed class CompatibleDocumentDlg : Hwp.XControl.Dialog
    {
        public CompatibleDocumentDlg(Hnc.Controls.Engine engine)
            : base(engine, @"hwp_compatible_document.xml", "CompatibleDocumentDlg")
        {
        }
    }
}
