/*
 * Adjusts spin range endpoints before scaling. When baseUnit is 7200 and precision is 2 or more,
 * an endpoint equal to StartOfIrregularPoint becomes LastRegularPoint. All other values pass
 * through unchanged.
 */
namespace Hwp.XControl
{
	public class SpinRangeValidator
	{
		public static void Validate(double baseUnit, int precision, ref double min, ref double max)
		{
			const double PointUnit = 7200;

			if (baseUnit == PointUnit && precision >= 2)
			{
				Validate(ref min);
				Validate(ref max);
			}
		}

		private static void Validate(ref double value)
		{
			const double StartOfIrregularPoint = 14173;
			const double LastRegularPoint = 14171;

			if (value == StartOfIrregularPoint)
			{
				value = LastRegularPoint;
			}
		}
	}

}
