// Stand-in for Hnc.Controls.Widgets.OwnerDrawingInfo of the outside UI framework: the group index and item data that an owner-drawn image carries in its Tag.
namespace Hnc.Controls.Widgets
{
    public class OwnerDrawingInfo
    {
        public OwnerDrawingInfo(int groupIndex, global::Hnc.Controls.Data data)
        {
            GroupIndex = groupIndex;
            Data = data;
        }

        public int GroupIndex { get; set; }

        public global::Hnc.Controls.Data Data { get; set; }
    }
}
