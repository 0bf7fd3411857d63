// Stand-in for Hnc.Controls.OwnerDrawingInfo of the outside UI framework, used by Hword: which group and which data
// item an owner-drawn image belongs to. Plain: keeps what it is given.
namespace Hnc.Controls
{
    public class OwnerDrawingInfo
    {
        public OwnerDrawingInfo(int groupIndex, Data data)
        {
            GroupIndex = groupIndex;
            Data = data;
        }

        public int GroupIndex { get; set; }

        public Data Data { get; set; }
        public OwnerDrawingInfo() { }
    }
}
