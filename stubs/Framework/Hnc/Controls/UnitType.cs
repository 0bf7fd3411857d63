// Stand-in for Hnc.Controls.UnitType of the outside UI framework, used by Hword and Hwp.Dlg: an enum of the values the callers name.
using System;

namespace Hnc.Controls
{
    public enum UnitType
    {
        UNIT_TYPE_NORMAL = 0,
        UNIT_TYPE_POINT = 1,
        UNIT_TYPE_MILLI = 2,
        UNIT_TYPE_CENT = 3,
        UNIT_TYPE_INCH = 4,
        UNIT_TYPE_PICA = 5,
        UNIT_TYPE_PIXEL = 6,
        UNIT_TYPE_GEUP = 7,
        UNIT_TYPE_PERCENT = 8,
        UNIT_TYPE_CHARACTER = 9,
        UNIT_TYPE_SECOND = 10,
        Mili,
        Point,
        Char,
        PT,
        UT_INCH,
        UT_MM,
        UT_CM,
        UT_CH,
        UnitLengthLine,        UnitLength,        Px,        Pc,        In,        CM,        MM,        Pt,        Percent,        Character,
        T,
    }
}
