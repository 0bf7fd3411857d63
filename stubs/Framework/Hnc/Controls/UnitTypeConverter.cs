// Stand-in for Hnc.Controls.UnitTypeConverter of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace Hnc.Controls
{
    public static class UnitTypeConverter
    {
        public static string ValueToString(double value, UnitType unit, double baseUnit, int precision, double ratio)
        {
            return value.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
