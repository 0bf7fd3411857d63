/*
 * Exercises text-format updaters without a running frame. The factory resolves them from a
 * class-name string, and a private static colour map is reached by reflection. Two small
 * subclasses expose the protected SetLibraryIndex so the bullet and numbering galleries can be
 * compared call by call.
 */
using System.Reflection;
using Hnc.Controls.Native;
using Hword.Updater;
using Hword.Updater.Format;
using Xunit;

namespace Hword.Tests
{
    /// <summary>
    /// The text-format updaters of Updater/Format/Text.cs, through the factory and the rules that
    /// read no frame (bodies that name HwordApp or the active HwordFrame cannot load under Mono).
    /// </summary>
    public class UpdatersTextTests
    {
        [Fact]
        public void TextFormatUpdatersAreFoundByName()
        {
            HwordUpdaterFactory factory = new HwordUpdaterFactory();

            Assert.IsType<TextMarkerColorUpdater>(factory.Create("TextMarkerColorUpdater"));
            Assert.IsType<BulletUIUpdater>(factory.Create("BulletUIUpdater"));
        }

        [Theory]
        [InlineData((int)Hwp.HighlightColorType.hctCyan, 0xFFFF00u)]
        [InlineData((int)Hwp.HighlightColorType.hctRed, 0x0000FFu)]
        [InlineData((int)Hwp.HighlightColorType.hctDarkYellow, 0x008080u)]
        [InlineData(99, 0xFFFFu)]
        public void HighlightIndexMapsToColourAndUnknownFallsBackToYellow(int index, uint colour)
        {
            // The method is static, so Invoke takes null as its target; the boxed result is cast
            // to uint, which throws if the return type is anything else.
            MethodInfo map = typeof(TextMarkerColorUpdater).GetMethod("IndexToColorInt", BindingFlags.Static | BindingFlags.NonPublic);

            Assert.Equal(colour, (uint)map.Invoke(null, new object[] { index }));
        }

        private class BulletProbe : BulletUIUpdater
        {
            /// <summary>
            /// Forwards unchanged to SetLibraryIndex, which only a derived class can reach.
            /// </summary>
            public int Index(bool isNumbering, int bullet, int curSel) { return SetLibraryIndex(isNumbering, bullet, curSel); }
        }

        private class ParaNumberProbe : ParaNumberUIUpdater
        {
            public int Index(bool isNumbering, int bullet, int curSel) { return SetLibraryIndex(isNumbering, bullet, curSel); }
        }

        [Fact]
        public void BulletAndNumberingGalleriesSelectOppositeNumberingKinds()
        {
            BulletProbe bullet = new BulletProbe();
            ParaNumberProbe number = new ParaNumberProbe();
            // Any value other than Hwp.Bullet; adding one keeps it distinct from Hwp.Bullet.
            const int other = Hwp.Bullet + 1;

            // With isNumbering false, both updaters give 0 whatever the kind and selection.
            Assert.Equal(0, bullet.Index(false, other, 5));
            Assert.Equal(0, number.Index(false, other, 5));
            // With isNumbering true, each passes curSel (5) through only for its own kind: the
            // bullet updater for Hwp.Bullet, the numbering updater for any other value; the other
            // kind gets -1.
            Assert.Equal(5, bullet.Index(true, Hwp.Bullet, 5));
            Assert.Equal(-1, number.Index(true, Hwp.Bullet, 5));
            Assert.Equal(-1, bullet.Index(true, other, 5));
            Assert.Equal(5, number.Index(true, other, 5));
        }
    }
}
