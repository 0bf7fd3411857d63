// Stand-in for Hnc.Controls.IwpDocPropertyType of the outside UI framework, used by Hword: an enum of the values the callers name.
namespace Hnc.Controls
{
    public enum IwpDocPropertyType : uint
    {
        IwpDocProperty_PB000_USE_PICK_BLIND,
    }
}
