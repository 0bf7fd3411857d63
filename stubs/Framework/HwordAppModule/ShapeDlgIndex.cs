// Stand-in for HwordAppModule.ShapeDlgIndex of the native engine wrapper, used by Hword: the values the callers name; plain enum.
namespace HwordAppModule
{
    public enum ShapeDlgIndex
    {
        ShapeLayout,
        AbsWidth,
        ShapeWay,
        AbsHeight,
        RePecentWidth,
        RePecentWidthType,
        RePecentHeight,
        RePecentHeightType,
        IsGlow,
    }
}
