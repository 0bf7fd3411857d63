// Stand-in for Hnc.Office.Dlg.CloudClipboardDlg of the outside UI framework, used by Hword: a dialog that the Hword command table names and no class of the program holds; a plain dialog found by DlgFactory.
using Hnc.Controls;

namespace Hnc.Office.Dlg
{
    public class CloudClipboardDlg : ParameterSetDlg
    {
        public CloudClipboardDlg(Engine engine) : base(engine, null)
        {
        }
    }
}
