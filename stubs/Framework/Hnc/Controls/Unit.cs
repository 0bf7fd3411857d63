// Stand-in for Hnc.Controls.Unit of the outside UI framework, used by Hword: an enum of the values the callers name.
namespace Hnc.Controls
{
    public enum Unit : uint
    {
        Pixel,
        Pica,
        Inch,
        Centi,
        Mili,
        Point,
    }
}
