// Stand-in for Hnc.Controls.Manager.RecentFileData of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Manager
{
    public class RecentFileData
    {
        public string PathName { get; set; }
    }
}
