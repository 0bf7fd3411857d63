// Stand-in for Hnc.Office.Utility.HwordUnitType of the outside UI framework, used by Hword: an enum of the values the callers name.
namespace Hnc.Office.Utility
{
    public enum HwordUnitType
    {
        eMMHunWangan,
    }
}
