// Stand-in for Hnc.Office.Dlg.ContentsDownloadDlg of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Dlg
{
    public class ContentsDownloadDlg
    {
        public static bool IsUsable() { return default(bool); }
    }
}
