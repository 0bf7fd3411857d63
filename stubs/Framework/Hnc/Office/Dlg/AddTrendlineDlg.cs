// Stand-in for Hnc.Office.Dlg.AddTrendlineDlg of the outside UI framework, used by Hword: the dialog that asks which chart series gets a trendline; a plain dialog.
using Hnc.Controls;

namespace Hnc.Office.Dlg
{
    public class AddTrendlineDlg : ParameterSetDlg
    {
        public AddTrendlineDlg(Engine engine, int setId, bool isTrendline) : base(engine, null)
        {
        }
    }
}
