// Stand-in for HwordAppModule.FrameProperty of the native engine wrapper, used by Hword: the frame property ids the
// callers name; plain enum.
namespace HwordAppModule
{
    public enum FrameProperty
    {
        PROPERTY_SHAPE_GLOW_EFFECT,
        PROPERTY_SHAPE_REFLECTION_TYPE,
        PROPERTY_SHAPE_SHADOW_TYPE,
        PROPERTY_SHAPE_WARP_TYPE,
    }
}
