// Stand-in for Hnc.Office.Dlg.CommonDlg of the outside UI framework, used by Hword: a holder of its nested enum, with the values the callers name.
namespace Hnc.Office.Dlg
{
    public class CommonDlg
    {
        public enum TALRETEC_FD_SAVEASTYPE_ALLFORMAT
        {
            AS_HANGUL_HTML = 1,
        }
    }
}
