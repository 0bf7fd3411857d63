// Stand-in for Hnc.Office.Dlg.CommonDlg of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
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
