// Stand-in for the recent-file entry of the outside UI framework's recent manager: a plain type that keeps what is set on it.
namespace Hnc.Controls.Manager
{
    public class RecentFileListInfo
    {
        public string PathName { get; set; }
        public string AppName { get; set; }
        public bool IsNetffice { get; set; }
    }
}
