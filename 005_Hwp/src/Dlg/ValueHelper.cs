using System;

namespace Hwp.Dlg
{
	/// <summary>
	/// Keeps values inside a range.
	/// </summary>
	public static class ValueHelper
	{
		/// <summary>
		/// The value clamped into min..max; when min is above max, min wins.
		/// </summary>
		public static double GetValidValue(double value, double min, double max)
		{
			return Math.Max(min, Math.Min(value, max));
		}

		public static int GetValidValue(int value, int min, int max)
		{
			return Math.Max(min, Math.Min(value, max));
		}

		/// <summary>
		/// Millimetres in HWP units (1/7200 inch), rounded: 10 mm gives 2835.
		/// </summary>
		public static int MILI_TO_HWPUNIT(double mili)
		{
			return (int)Math.Round(mili * 7200.0 / 25.4);
		}

		/// <summary>
		/// Points in HWP units: a point is 1/72 inch, so 100 units.
		/// </summary>
		public static int POINT_TO_HWPUNIT(double point)
		{
			return (int)Math.Round(point * 100.0);
		}
	}
}
