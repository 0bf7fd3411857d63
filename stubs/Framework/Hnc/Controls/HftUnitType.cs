// Stand-in for Hnc.Controls.HftUnitType of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class HftUnitType
    {
        public const int Pt = 1;
    }
}
