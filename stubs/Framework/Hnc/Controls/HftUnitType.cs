// Stand-in for Hnc.Controls.HftUnitType of the outside UI framework: ids and values the callers name; the numbers are free (no caller compares them with a literal).
namespace Hnc.Controls
{
    public enum HftUnitType
    {
        Pt,
    }
}
