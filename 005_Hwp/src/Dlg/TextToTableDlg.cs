using Hnc.Controls;
using Hwp.XControl;

namespace Hwp.Dlg
{
    // 글을 표로 대화상자
    internal sealed class TextToTableDlg : Hwp.XControl.Dialog
    {
        // 생성자
        public TextToTableDlg(Engine engine)
            : base(engine, "hwp_text_to_table_dlg.xml", "TextToTableDlg")
        { }
    }
}
