// Stand-in for Hnc.Controls.Manager.RecentFileListInfo of the outside UI framework, used by Hword: the recent manager's recent-file entry; a plain type that keeps what is set on it.
namespace Hnc.Controls.Manager
{
    public class RecentFileListInfo
    {
        public string PathName { get; set; }
        public string AppName { get; set; }
        public bool IsNetffice { get; set; }
    }
}
