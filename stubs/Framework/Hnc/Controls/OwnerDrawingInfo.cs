// Stand-in for Hnc.Controls.OwnerDrawingInfo of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class OwnerDrawingInfo
    {
        public OwnerDrawingInfo() { }
        public OwnerDrawingInfo(int groupIndex, global::Hnc.Controls.Data data) { }
        public int GroupIndex { get; set; }
        public global::Hnc.Controls.Data Data { get; set; }
    }
}
