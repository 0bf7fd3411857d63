using Hnc.Controls;
using Hwp.XControl;

namespace Hwp.Dlg
{
    // 시트목록 선택대화상자
    internal sealed class SelectSheetListDlg : Hwp.XControl.Dialog
    {
        // 생성자
        public SelectSheetListDlg(Engine engine)
            : base(engine, "hwp_select_sheet_list_dlg.xml", "SelectSheetListDlg")
        { }
    }
}
