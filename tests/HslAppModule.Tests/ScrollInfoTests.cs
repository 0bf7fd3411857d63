/*
 * Checks HslViewScrollSite_GetScrollInfo and HslViewScrollSite_GetScrollSize. Each test puts a
 * GCHandle to a Recorder proxy into a NativeSite block and passes that block as an
 * HslViewScrollSiteProxy. ScrollSite gives each getter a distinct answer, so every written field
 * traces back to one getter. Query presets the outputs to -7, so fields the call leaves alone stay
 * visible. The tests cover the mask bits, the bar argument, a null site, and the truncation of the
 * WPF size to integers.
 */
using System.Windows;
using Xunit;

namespace HslAppModule.Tests
{
    public unsafe class ScrollInfoTests
    {
        /// <summary>
        /// Win32 SCROLLINFO mask flags; each bit selects which fields the call fills.
        /// </summary>
        private const uint SIF_RANGE = 0x1;
        private const uint SIF_PAGE = 0x2;
        private const uint SIF_POS = 0x4;
        private const uint SIF_TRACKPOS = 0x10;

        private static Recorder<IHslViewScrollSiteCli> ScrollSite()
        {
            Recorder<IHslViewScrollSiteCli> site = new Recorder<IHslViewScrollSiteCli>();
            // Distinct values, so a field filled from the wrong getter shows up.
            site.Answers["GetScrollMin"] = 10;
            site.Answers["GetScrollLimit"] = 5000;
            site.Answers["GetViewportSize"] = 800;
            site.Answers["GetScrollPos"] = 1200;
            site.Answers["GetTrackPos"] = 1250;
            return site;
        }

        /// <summary>Every field but cbSize and fMask starts at -7, to see which ones are written.</summary>
        private static tagSCROLLINFO Query(uint mask)
        {
            // cbSize 28 is seven 4-byte fields; nPage is unsigned, so -7 needs unchecked.
            return new tagSCROLLINFO { cbSize = 28, fMask = mask, nMin = -7, nMax = -7, nPage = unchecked((uint)-7), nPos = -7, nTrackPos = -7 };
        }

        /// <summary>
        /// Each row gives the mask and the five expected fields, with -7 meaning the field was left
        /// alone; the last row sets all four bits.
        /// </summary>
        [Theory]
        [InlineData(SIF_RANGE, 10, 5000, -7, -7, -7)]
        [InlineData(SIF_PAGE, -7, -7, 800, -7, -7)]
        [InlineData(SIF_POS, -7, -7, -7, 1200, -7)]
        [InlineData(SIF_TRACKPOS, -7, -7, -7, -7, 1250)]
        [InlineData(SIF_RANGE | SIF_PAGE | SIF_POS | SIF_TRACKPOS, 10, 5000, 800, 1200, 1250)]
        public void EachMaskBitFillsOnlyItsFields(uint mask, int min, int max, int page, int pos, int trackPos)
        {
            Recorder<IHslViewScrollSiteCli> site = ScrollSite();
            using (NativeSite proxy = new NativeSite(site.Site))
            {
                tagSCROLLINFO info = Query(mask);
                // A live site makes the call answer 1; the bar passed here is 1.
                Assert.Equal(1, Module1.HslViewScrollSite_GetScrollInfo(proxy.As<HslViewScrollSiteProxy>(), 1, &info));
                // nPage is cast back to int so the unchecked -7 compares as -7.
                Assert.Equal(new[] { min, max, page, pos, trackPos }, new[] { info.nMin, info.nMax, (int)info.nPage, info.nPos, info.nTrackPos });
                // cbSize is read only and comes back unchanged.
                Assert.Equal(28u, info.cbSize);
            }
        }

        [Fact]
        public void TheBarIsPassedToTheSite()
        {
            Recorder<IHslViewScrollSiteCli> site = ScrollSite();
            using (NativeSite proxy = new NativeSite(site.Site))
            {
                tagSCROLLINFO info = Query(SIF_POS);
                Module1.HslViewScrollSite_GetScrollInfo(proxy.As<HslViewScrollSiteProxy>(), 0, &info);
                // SIF_POS alone makes exactly one site call, and bar 0 reaches it as the argument.
                Assert.Equal(new[] { "GetScrollPos(0)" }, site.Calls);
            }
        }

        [Fact]
        public void WithoutASiteNothingIsWritten()
        {
            // A null site still gets a GCHandle, whose target is null.
            using (NativeSite proxy = new NativeSite(null))
            {
                tagSCROLLINFO info = Query(SIF_RANGE | SIF_PAGE | SIF_POS | SIF_TRACKPOS);
                // Without a site the call answers 0 and leaves every field at -7.
                Assert.Equal(0, Module1.HslViewScrollSite_GetScrollInfo(proxy.As<HslViewScrollSiteProxy>(), 1, &info));
                Assert.Equal(new[] { -7, -7, -7, -7, -7 }, new[] { info.nMin, info.nMax, (int)info.nPage, info.nPos, info.nTrackPos });
            }
        }

        [Fact]
        public void ScrollSizeIsTruncatedAndClearedWithoutASite()
        {
            Recorder<IHslViewScrollSiteCli> site = new Recorder<IHslViewScrollSiteCli>();
            site.Answers["GetScrollSize"] = new Size(1234.9, 567.2);
            tagSIZE size = new tagSIZE { cx = 9, cy = 9 };
            using (NativeSite proxy = new NativeSite(site.Site))
            {
                // The call returns the pointer it was given.
                Assert.True(Module1.HslViewScrollSite_GetScrollSize(proxy.As<HslViewScrollSiteProxy>(), &size, 1) == &size);
                // Truncation, not rounding: 1234.9 gives 1234 and 567.2 gives 567.
                Assert.Equal(new[] { 1234, 567 }, new[] { size.cx, size.cy });
            }
            using (NativeSite proxy = new NativeSite(null))
            {
                // size still holds 1234 and 567 from the block above, so reading 0 and 0 proves
                // that the null-site path writes zeros.
                Module1.HslViewScrollSite_GetScrollSize(proxy.As<HslViewScrollSiteProxy>(), &size, 1);
                Assert.Equal(new[] { 0, 0 }, new[] { size.cx, size.cy });
            }
        }
    }
}
