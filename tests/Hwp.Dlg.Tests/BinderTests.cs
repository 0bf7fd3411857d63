/*
 * Checks ParameterSetBinder round trips through a minimal DialogPage. OnBindData ties a check, a
 * spin and a radio pair to items 1, 2 and 3, PageHost opens the page on a set, and
 * UpdateData(true) writes the control state back into that set.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Xunit;

namespace Hwp.Dlg.Tests
{
    public class BinderTests
    {
        sealed class BindingPage : DialogPage
        {
            protected override void OnBindData(ParameterSetBinder binder)
            {
                binder.BindCheckable("CHECK", 1);
                // The spin's item 2 is read and written in the nested item set under id 100, not
                // in the outer set.
                binder.GetSubsetBinder(100).BindRangeable("SPIN", 2, 5);
                // The group stores the index of the checked button in the order of the ids, so a
                // stored 1 means B.
                binder.BindGroupButtons(new[] { "A", "B" }, 3);
            }
        }

        [Fact]
        public void Binder_loads_present_items_and_saves_into_the_item_set()
        {
            var engine = new Engine();
            var check = new Check(engine) { Id = "CHECK", IsChecked = true };
            var spin = new Spin(engine) { Id = "SPIN", Max = 100, Cur = 7 };
            var a = new Radio(engine) { Id = "A" };
            var b = new Radio(engine) { Id = "B" };
            var set = new HncParameterSet(1);
            // Only item 3 is present, holding 1, so loading checks B and unchecks A.
            set.SetInt(3, 5, 1);
            var page = PageHost.Open<BindingPage>(new PageHost(engine, new BindingPage()), set, check, spin, a, b);

            // Missing items leave their controls as they were.
            Assert.True(check.IsChecked);
            Assert.Equal(7, spin.Cur);
            Assert.True(b.IsChecked);
            Assert.False(a.IsChecked);

            check.IsChecked = false;
            // The fraction is dropped on save: 42.4 is stored as 42.
            spin.Cur = 42.4;
            b.IsChecked = false;
            // With B now unchecked no radio is checked, and item 3 still reads 1 afterwards.
            page.UpdateData(true);

            Assert.Equal(0, set.GetInt(1));
            Assert.Equal(42, set.GetItemSet(100).GetInt(2));
            Assert.Equal(1, set.GetInt(3));

            // A spin in the don't-care state writes nothing, so item 2 keeps 42 although Cur is
            // now 3.
            spin.IsDontCare = true;
            spin.Cur = 3;
            page.UpdateData(true);
            Assert.Equal(42, set.GetItemSet(100).GetInt(2));
        }

        [Fact]
        public void Page_controls_are_released_when_the_layout_lacks_the_bound_controls()
        {
            // The dialog's close releases the page's control group; the rest of the close wires
            // WPF elements, which do not load here.
            var dlg = new PageHost(new Engine(), new BindingPage()) { Set = new HncParameterSet(1) };
            dlg.Page.InitPage();
            // The page was never given its controls, so the bound id finds no valid control, and
            // InitPage must still complete.
            Assert.False(dlg.Page.GetAbstractControl("CHECK").IsValid());

            // Disposing must not throw while the group holds bound ids that have no controls.
            Assert.Null(Record.Exception(() => dlg.Page.AbstractControlGroup.Dispose()));
        }
    }
}
