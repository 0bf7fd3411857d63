// Stand-in for Hnc.Office.Util.RecentFileListInfos of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Util
{
    public class RecentFileListInfos
    {
        public int Count { get; set; }
    }
}
