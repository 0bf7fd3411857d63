/*
 * Exercises two groups of native helpers on Module1. InlineIsEqualGUID answers 1 or 0 for two
 * GUIDs. The copy, free, set and get helpers treat an int-sized slot as a GCHandle to an
 * IHslAppPropertySiteCli. Slot builds a slot by allocating a GCHandle and storing its value, and
 * Free releases whatever a test still owns. The handle tests check four rules: copying allocates a
 * second handle, freeing zeros the slot, setting swaps the target without changing the slot, and
 * reading checks the target's type.
 */
using System;
using System.Runtime.InteropServices;
using Xunit;

namespace HslAppModule.Tests
{
    public unsafe class GuidCompareTests
    {
        [Fact]
        public void SameGuidsAreEqual()
        {
            Guid value = new Guid("6f1c2a3b-4d5e-4f60-8a7b-9c0d1e2f3a4b");
            // Reinterprets the Guid's address as a _GUID, so both structs start from the same
            // bits.
            _GUID first = *(_GUID*)&value;
            _GUID second = *(_GUID*)&value;
            Assert.Equal(1, Module1.InlineIsEqualGUID(&first, &second));
        }

        /// <summary>
        /// Offsets 0, 5, 10 and 15 fall in four successive 4-byte words (0/4=0, 5/4=1, 10/4=2,
        /// 15/4=3), so a difference in any part of the 16 bytes is caught.
        /// </summary>
        [Theory]
        [InlineData(0)]
        [InlineData(5)]
        [InlineData(10)]
        [InlineData(15)]
        public void OneDifferentByteInAnyWordMakesThemUnequal(int index)
        {
            Guid value = new Guid("6f1c2a3b-4d5e-4f60-8a7b-9c0d1e2f3a4b");
            _GUID first = *(_GUID*)&value;
            // A value copy, so changing second leaves first as it was.
            _GUID second = first;
            ((byte*)&second)[index] ^= 0x01;
            Assert.Equal(0, Module1.InlineIsEqualGUID(&first, &second));
        }
    }

    /// <summary>
    /// The copy, free, set and get helpers of a handle slot, shown on the app property site's
    /// HslAppPropertySiteCliHandle.
    /// </summary>
    public unsafe class HandleHelperTests
    {
        private static int Slot(object target)
        {
            // The handle's value is narrowed to int, the width the slot holds; the test owns the
            // handle until it or a helper frees it.
            return (int)(IntPtr)GCHandle.Alloc(target);
        }

        private static void Free(int slot)
        {
            // Zero marks an empty slot, which the free helper leaves behind, and
            // GCHandle.FromIntPtr throws on a zero value.
            if (slot != 0)
            {
                GCHandle.FromIntPtr(new IntPtr(slot)).Free();
            }
        }

        [Fact]
        public void CopyHoldsItsOwnHandleToTheSameSite()
        {
            IHslAppPropertySiteCli site = new Recorder<IHslAppPropertySiteCli>().Site;
            int original = Slot(site);
            int copy = 0;
            // Destination comes first, source second.
            Module1.CopyHslAppPropertySiteCliHandle((HslAppPropertySiteCliHandle*)&copy, (HslAppPropertySiteCliHandle*)&original);
            // A different value shows the copy is a new handle rather than the same handle
            // duplicated.
            Assert.NotEqual(original, copy);
            Assert.Same(site, Module1.GetHslAppPropertySiteCli((HslAppPropertySiteCliHandle*)&copy));

            Module1.FreeHslAppPropertySiteCliHandle((HslAppPropertySiteCliHandle*)&original);
            // Freeing writes zero back into the slot.
            Assert.Equal(0, original);
            // The copy still resolves after the original is freed because it owns its own handle.
            Assert.Same(site, Module1.GetHslAppPropertySiteCli((HslAppPropertySiteCliHandle*)&copy));
            // The test owns the copied handle and must free it itself.
            Free(copy);
        }

        [Fact]
        public void FreeingTwiceOrReadingAFreedSlotThrows()
        {
            // A stack pointer is used because the lambdas below cannot capture a local whose
            // address is taken.
            int* slot = stackalloc int[1];
            *slot = Slot(new Recorder<IHslAppPropertySiteCli>().Site);
            Module1.FreeHslAppPropertySiteCliHandle((HslAppPropertySiteCliHandle*)slot);
            // The slot now holds zero, and both freeing and reading it throw
            // InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => Module1.FreeHslAppPropertySiteCliHandle((HslAppPropertySiteCliHandle*)slot));
            Assert.Throws<InvalidOperationException>(() => Module1.GetHslAppPropertySiteCli((HslAppPropertySiteCliHandle*)slot));
        }

        [Fact]
        public void SetChangesTheTargetInPlaceAndCopiesKeepTheOldOne()
        {
            IHslAppPropertySiteCli first = new Recorder<IHslAppPropertySiteCli>().Site;
            IHslAppPropertySiteCli second = new Recorder<IHslAppPropertySiteCli>().Site;
            int slot = Slot(first);
            int copy = 0;
            Module1.CopyHslAppPropertySiteCliHandle((HslAppPropertySiteCliHandle*)&copy, (HslAppPropertySiteCliHandle*)&slot);
            int before = slot;

            // Set hands back the same slot pointer it received.
            Assert.True(Module1.SetHslAppPropertySiteCli((HslAppPropertySiteCliHandle*)&slot, second) == (HslAppPropertySiteCliHandle*)&slot);
            // The slot value is unchanged: the existing handle's target is replaced in place.
            Assert.Equal(before, slot);
            Assert.Same(second, Module1.GetHslAppPropertySiteCli((HslAppPropertySiteCliHandle*)&slot));
            // The copy's separate handle still points at the first site.
            Assert.Same(first, Module1.GetHslAppPropertySiteCli((HslAppPropertySiteCliHandle*)&copy));
            Free(slot);
            Free(copy);
        }

        [Fact]
        public void GetOfAnotherSiteTypeThrows()
        {
            int* slot = stackalloc int[1];
            *slot = Slot("not a site");
            // A handle to a string fails the cast to IHslAppPropertySiteCli.
            Assert.Throws<InvalidCastException>(() => Module1.GetHslAppPropertySiteCli((HslAppPropertySiteCliHandle*)slot));
            Free(*slot);
        }
    }
}
