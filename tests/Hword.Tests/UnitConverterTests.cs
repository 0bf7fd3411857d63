/*
 * Pins HwordUnitConverter's ratios with twips as the common unit: each test feeds a known value
 * and compares the float result, exactly or to a set number of decimals where a millimetre leaves
 * a fraction.
 */
using Hword.Util;
using Xunit;

namespace Hword.Tests
{
    public class UnitConverterTests
    {
        [Fact]
        public void PointsInchesEmuAndPixelsGoThroughTwips()
        {
            Assert.Equal(240f, HwordUnitConverter.ConvertPointToTwip(12f));
            Assert.Equal(12f, HwordUnitConverter.ConvertTwipToPoint(240f));
            Assert.Equal(1f, HwordUnitConverter.ConvertTwipToInch(1440f));
            Assert.Equal(914400f, HwordUnitConverter.ConvertTwipToEmu(1440f));
            // 1440 twips make one inch, so 96 pixels per inch gives 15 twips per pixel, and 914400
            // EMU per inch gives 635 EMU per twip.
            Assert.Equal(96f, HwordUnitConverter.ConvertTwipToPixel(1440f));
        }

        [Fact]
        public void MillimetresRoundToWholeTwips()
        {
            // 10 mm is 10/25.4 inch, about 566.93 twips, which the converter returns as 567; the
            // reverse call is checked to three decimals.
            Assert.Equal(567f, HwordUnitConverter.ConvertMilliToTwip(10f));
            Assert.Equal(10f, HwordUnitConverter.ConvertTwipToMilli(566.929f), 3);
        }

        [Fact]
        public void HncUnitsAreOneFifthOfATwip()
        {
            // An A4 page is 59528 units wide: 210 mm.
            float twip = HwordUnitConverter.ConvertHncunitToTwip(59528f);
            // 59528 / 5 is 11905.6 twips, or about 210 mm, so the check holds to one decimal.
            Assert.Equal(210f, HwordUnitConverter.ConvertTwipToMilli(twip), 1);
        }
    }
}
