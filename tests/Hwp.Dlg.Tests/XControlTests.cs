/*
 * Checks three static helpers: the spin range check for two-decimal point spins, the conversion of
 * unit codes between native and spin types, and the splitting of mnemonic and numeric text.
 */
using Hnc.Controls;
using Hwp.XControl;
using Xunit;

namespace Hwp.Dlg.Tests
{
    public class XControlTests
    {
        [Fact]
        public void SpinRangeValidator_moves_the_irregular_point_only_for_point_spins_with_two_decimals()
        {
            double min = 14173, max = 14173;
            // With 7200 and two decimals, both bounds of 14173 become 14171.
            SpinRangeValidator.Validate(7200, 2, ref min, ref max);
            Assert.Equal(14171, min);
            Assert.Equal(14171, max);

            min = 14173; max = 100;
            // With one decimal, the bounds are left as they are.
            SpinRangeValidator.Validate(7200, 1, ref min, ref max);
            Assert.Equal(14173, min);

            SpinRangeValidator.Validate(283.46, 2, ref min, ref max);
            Assert.Equal(14173, min);
        }

        [Fact]
        public void SpinUnitConverter_maps_native_units_both_ways_and_defaults_to_normal()
        {
            Assert.Equal(UnitType.UNIT_TYPE_MILLI, SpinUnitConverter.ToUnitType(Native.UNIT_MILI));
            Assert.Equal(UnitType.UNIT_TYPE_CHARACTER, SpinUnitConverter.ToUnitType(Native.UNIT_CHARACTER));
            // An unknown code such as 99 maps to the normal unit.
            Assert.Equal(UnitType.UNIT_TYPE_NORMAL, SpinUnitConverter.ToUnitType(99));
            Assert.Equal(Native.UNIT_SECOND, SpinUnitConverter.ToNativeUnitType(UnitType.UNIT_TYPE_SECOND));
            // Converting a native code to a spin unit and back returns the same code.
            Assert.Equal(Native.UNIT_PERCENT, SpinUnitConverter.ToNativeUnitType(SpinUnitConverter.ToUnitType(Native.UNIT_PERCENT)));
        }

        [Fact]
        public void Utility_splits_mnemonics_and_keeps_numeric_text()
        {
            Assert.Equal("Open...", Utility.GetTextWithoutMnemonic("Open(&O)..."));
            Assert.Equal("O", Utility.GetMnemonicText("Open(&O)..."));
            // A mnemonic of more than one letter is not split off, and the text is kept whole.
            Assert.Equal("Save(&AB)", Utility.GetTextWithoutMnemonic("Save(&AB)"));
            Assert.Null(Utility.GetMnemonicText("Save"));
            Assert.Equal("12.5", Utility.GetNumericText("12.5 pt"));
            // Text with no digits gives null.
            Assert.Null(Utility.GetNumericText("pt"));
        }
    }
}
