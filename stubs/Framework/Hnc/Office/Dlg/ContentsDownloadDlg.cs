// Stand-in for Hnc.Office.Dlg.ContentsDownloadDlg of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Dlg
{
    public class ContentsDownloadDlg : global::Hnc.Controls.Views.Dialog
    {
        public ContentsDownloadDlg(global::Hnc.Controls.Engine engine) : base(engine) { }
        public virtual void OnComplateDownload(global::System.Collections.Generic.IList<global::Hnc.Office.Dlg.Item> items) { }
        public static bool IsUsable() { return default(bool); }
        public string savePath { get; set; }
    }
}
