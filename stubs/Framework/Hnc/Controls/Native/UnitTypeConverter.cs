// Stand-in for Hnc.Controls.Native.UnitTypeConverter of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;
namespace Hnc.Controls.Native
{
    public class UnitTypeConverter
    {
        public static double StringToValue(string arg0, object unit, object baseUnit, object ratio, int arg4) { return default(double); }
        public static double ToLogical(object increase, object unit, object baseUnit, object ratio) { return default(double); }
        public static string ValueToString(double value, UnitType unit, double baseUnit, int precision, double ratio)
        {
            return value.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
        public static string ValueToString(double value, global::Hnc.Controls.UnitType unit, double baseUnit, int precision, double ratio, object format) { return ValueToString(value, unit, baseUnit, precision, ratio); }
    }
}
