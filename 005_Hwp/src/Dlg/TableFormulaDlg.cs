using Hnc.Controls;
using Hwp.XControl;

namespace Hwp.Dlg
{
    // 표 계산식 입력 대화상자
    internal sealed class TableFormulaDlg : Hwp.XControl.Dialog
    {
        // 생성자
        public TableFormulaDlg(Engine engine)
            : base(engine, "hwp_table_formula_dlg.xml", "TableFormulaDlg")
        { }
    }
}
