// Stand-in for Hnc.Controls.ContentsDownloadDlg of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class ContentsDownloadDlg
    {
        public static bool IsUsable() { return default(bool); }
    }
}
