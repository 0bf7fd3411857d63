// Stand-in for Hnc.Office.Dlg.ConvertPictureToOfficeDlg of the outside UI framework, used by Hword: a dialog that the Hword command table names and no class of the program holds; a plain dialog found by DlgFactory.
using Hnc.Controls;

namespace Hnc.Office.Dlg
{
    public class ConvertPictureToOfficeDlg : ParameterSetDlg
    {
        public ConvertPictureToOfficeDlg(Engine engine) : base(engine, null)
        {
        }
    }
}
