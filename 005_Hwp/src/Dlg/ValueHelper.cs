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
	}
}
