// Stand-in for HwordAppModule.FrameAttrItemIds of the native engine wrapper, used by Hword: the values the callers name; plain enum.
namespace HwordAppModule
{
    public enum FrameAttrItemIds
    {
        FAI_BrushExist,
    }
}
