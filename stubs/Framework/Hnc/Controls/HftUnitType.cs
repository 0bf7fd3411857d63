// Stand-in for Hnc.Controls.HftUnitType of the outside UI framework, used by Hword: constants the callers name.
namespace Hnc.Controls
{
    public class HftUnitType
    {
        public const int Pt = 1;
    }
}
