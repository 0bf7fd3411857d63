// Stand-in for Hnc.Controls.RecentData of the outside UI framework, used by Hword: an item of a recent-items list
// that remembers which gallery group and item it stands for. Plain: keeps what it is given.
namespace Hnc.Controls
{
    public class RecentData : Data
    {
        public RecentData(string caption, Image image, int groupIndex, int itemIndex) : base(caption, image)
        {
            GroupIndex = groupIndex;
            ItemIndex = itemIndex;
        }

        public int GroupIndex { get; set; }

        public int ItemIndex { get; set; }
    }
}
