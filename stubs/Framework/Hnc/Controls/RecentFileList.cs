// Stand-in for Hnc.Controls.RecentFileList of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class RecentFileList : global::Hnc.Controls.Widgets.Widget
    {
        public global::Hnc.Controls.CurrentFileInfo CurrentFileInfo { get; set; }
        public string CurrentWebFilePath { get; set; }
        public global::Hnc.Controls.Manager.RecentFileListInfo SelectedData { get; set; }
    }
}
