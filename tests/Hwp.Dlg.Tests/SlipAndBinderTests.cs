using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Xunit;

namespace Hwp.Dlg.Tests
{
    public class SlipAndBinderTests
    {
        static readonly Engine engine = new Engine();

        sealed class SubsetPage : DialogPage
        {
            protected override void OnBindData(ParameterSetBinder binder)
            {
                binder.GetSubsetBinder(100).BindCheckable("SUB_CHECK", 2);
            }
        }

        [Fact]
        public void Binder_saves_an_item_with_its_own_type_and_adds_no_empty_subset()
        {
            var set = new HncParameterSet(1);
            set.SetInt(16384, 5, 3);
            set.SetUInt(16387, 6, 1);
            var merge = new Check(engine) { Id = "IDC_MERGE" };
            var page = PageHost.Open<SplitCellPage>(new SplitCellDlg(engine), set,
                new Check(engine) { Id = "IDC_CHECK_ROWS" }, new Check(engine) { Id = "IDC_CHECK_COLS" },
                new Check(engine) { Id = "IDC_DISTRIBUTE_HEIGHT" }, merge,
                new Spin(engine) { Id = "IDC_SPIN_ROWS", Max = 100 }, new Spin(engine) { Id = "IDC_SPIN_COLS", Max = 100 });
            merge.IsChecked = true;
            page.UpdateData(true);
            Assert.Equal(6, set.GetItemType(16387));
            Assert.Equal(1, set.GetUInt(16387));

            // A sub-set the dialog never writes into stays out of the set, even once read.
            var other = new HncParameterSet(1);
            var subPage = PageHost.Open<SubsetPage>(new PageHost(engine, new SubsetPage()), other);
            Assert.NotNull(subPage.ParameterSetBinder.GetSubsetBinder(100).Set);
            subPage.UpdateData(true);
            Assert.False(other.ItemExist(100));

            // Once something is saved into it, it is added, and a new item is an int.
            var withCheck = new HncParameterSet(1);
            var check = new Check(engine) { Id = "SUB_CHECK", IsChecked = true };
            var checkPage = PageHost.Open<SubsetPage>(new PageHost(engine, new SubsetPage()), withCheck, check);
            checkPage.UpdateData(true);
            Assert.Equal(1, withCheck.GetItemSet(100).GetInt(2));
            Assert.Equal(5, withCheck.GetItemSet(100).GetItemType(2));
        }
    }
}
