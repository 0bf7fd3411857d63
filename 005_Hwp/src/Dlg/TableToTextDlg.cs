using Hnc.Controls;
using Hwp.XControl;

namespace Hwp.Dlg
{
    // 표를 글로 대화상자
    internal sealed class TableToTextDlg : Hwp.XControl.Dialog
    {
        // 생성자
        public TableToTextDlg(Engine engine)
            : base(engine, "hwp_table_to_text_dlg.xml", "TableToTextDlg")
        {

        }
    }
}
