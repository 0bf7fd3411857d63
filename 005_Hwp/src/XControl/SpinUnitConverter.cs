/*
 * Maps unit codes in both directions between native integer constants and the UnitType enum for
 * eleven units. Anything without a match falls back to the normal unit. ToUnitType serves SpinInit
 * in the spin adapters, and ToNativeUnitType serves GetUnit.
 */
using Hnc.Controls;
using Hnc.Controls.Native;
using Hnc.Controls.Widgets;
using Hnc.Controls.Panels;
using Hnc.Controls.Views;

namespace Hwp.XControl
{
	public class SpinUnitConverter
	{
		public static UnitType ToUnitType(int nativeUnitValue)
		{
			if (nativeUnitValue == Native.UNIT_NORMAL)
			{
				return UnitType.UNIT_TYPE_NORMAL;
			}
			else if (nativeUnitValue == Native.UNIT_POINT)
			{
				return UnitType.UNIT_TYPE_POINT;
			}
			else if (nativeUnitValue == Native.UNIT_MILI)
			{
				return UnitType.UNIT_TYPE_MILLI;
			}
			else if (nativeUnitValue == Native.UNIT_CENTI)
			{
				return UnitType.UNIT_TYPE_CENT;
			}
			else if (nativeUnitValue == Native.UNIT_INCH)
			{
				return UnitType.UNIT_TYPE_INCH;
			}
			else if (nativeUnitValue == Native.UNIT_PICA)
			{
				return UnitType.UNIT_TYPE_PICA;
			}
			else if (nativeUnitValue == Native.UNIT_PIXEL)
			{
				return UnitType.UNIT_TYPE_PIXEL;
			}
			else if (nativeUnitValue == Native.UNIT_GEUP)
			{
				return UnitType.UNIT_TYPE_GEUP;
			}
			else if (nativeUnitValue == Native.UNIT_PERCENT)
			{
				return UnitType.UNIT_TYPE_PERCENT;
			}
			else if (nativeUnitValue == Native.UNIT_SECOND)
			{
				return UnitType.UNIT_TYPE_SECOND;
			}
			else if (nativeUnitValue == Native.UNIT_CHARACTER)
			{
				return UnitType.UNIT_TYPE_CHARACTER;
			}
			// Unknown native codes, including negative ones, become UNIT_TYPE_NORMAL instead of
			// failing.
			return UnitType.UNIT_TYPE_NORMAL;
		}

		public static int ToNativeUnitType(UnitType type)
		{
			if (type == UnitType.UNIT_TYPE_NORMAL)
			{
				return Native.UNIT_NORMAL;
			}
			else if (type == UnitType.UNIT_TYPE_POINT)
			{
				return Native.UNIT_POINT;
			}
			else if (type == UnitType.UNIT_TYPE_MILLI)
			{
				return Native.UNIT_MILI;
			}
			else if (type == UnitType.UNIT_TYPE_CENT)
			{
				return Native.UNIT_CENTI;
			}
			else if (type == UnitType.UNIT_TYPE_INCH)
			{
				return Native.UNIT_INCH;
			}
			else if (type == UnitType.UNIT_TYPE_PICA)
			{
				return Native.UNIT_PICA;
			}
			else if (type == UnitType.UNIT_TYPE_PIXEL)
			{
				return Native.UNIT_PIXEL;
			}
			else if (type == UnitType.UNIT_TYPE_GEUP)
			{
				return Native.UNIT_GEUP;
			}
			else if (type == UnitType.UNIT_TYPE_PERCENT)
			{
				return Native.UNIT_PERCENT;
			}
			else if (type == UnitType.UNIT_TYPE_SECOND)
			{
				return Native.UNIT_SECOND;
			}
			else if (type == UnitType.UNIT_TYPE_CHARACTER)
			{
				return Native.UNIT_CHARACTER;
			}
			// Unlisted enum values, such as (UnitType)11, are reported as Native.UNIT_NORMAL. This
			// means GetUnit only returns codes from the listed constants.
			return Native.UNIT_NORMAL;
		}
	}
}
