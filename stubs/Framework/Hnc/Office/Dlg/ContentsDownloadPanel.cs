// Stand-in for Hnc.Office.Dlg.ContentsDownloadPanel of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Dlg
{
    public class ContentsDownloadPanel : global::Hnc.Controls.Views.View
    {
        public ContentsDownloadPanel(global::Hnc.Controls.Engine engine) : base(engine) { }
        public virtual void OpenTemplate(string savePath) { }
        public string SpecificUrl { get; set; }
        public virtual void OnComplateDownload(global::System.Collections.Generic.IList<global::Hnc.Office.Dlg.Item> items) { }
    }
}
