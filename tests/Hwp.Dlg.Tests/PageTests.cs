/*
 * Runs property-page rules without any UI events. PageHost.Open adds bare controls to a dialog,
 * gives its page an event manager that is tied to an empty dialog, and then calls InitPage to read
 * the parameter set into the controls. Each test fills a set, checks the controls after init, then
 * changes controls and calls UpdateData. UpdateData(true) writes the controls back into the set,
 * and UpdateData(false) reloads them. The collection is shared with SlipAndBinderTests because the
 * split-cell page keeps its last choice across openings.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Xunit;

namespace Hwp.Dlg.Tests
{
    /// <summary>
    /// Hosts a page with the given controls. The control events of a real dialog are wired to
    /// WPF elements, which do not load here, so the page gets an event manager over an empty
    /// dialog: its rules run from data exchange, not from control events.
    /// </summary>
    sealed class PageHost : PageDialog
    {
        /// <summary>
        /// When page is null, the host serves only as the empty dialog behind the quiet event
        /// manager.
        /// </summary>
        public PageHost(Engine engine, DialogPage page) : base(engine, "page_test.xml", page)
        {
        }

        /// <summary>
        /// Order matters. Controls are added first so the page can find them by Id. The event
        /// manager and control group are set next. The set is assigned before InitPage, because
        /// InitPage fills the controls from it.
        /// </summary>
        public static T Open<T>(PageDialog dlg, HncParameterSet set, params View[] controls) where T : DialogPage
        {
            foreach (var control in controls)
                dlg.Children.Add(control);
            // The manager sits over a fresh host with no page, so control events reach an empty
            // dialog instead of this page's handlers.
            var quiet = new ControlEventManager(new PageHost(dlg.Engine, null), dlg.Page);
            dlg.Page.ControlEventManager = quiet;
            dlg.Page.AbstractControlGroup = new AbstractControlGroup(dlg, quiet);
            dlg.Set = set;
            dlg.Page.InitPage();
            // If T does not match the dialog's page type, the cast throws InvalidCastException.
            return (T)dlg.Page;
        }
    }

    [Collection("SplitCellPage")]
    public class PageTests
    {
        /// <summary>
        /// This engine has no framework set, unlike the engine in the dialog tests.
        /// </summary>
        static readonly Engine engine = new Engine();

        static Check Check(string id) => new Check(engine) { Id = id };
        static Radio Radio(string id) => new Radio(engine) { Id = id };
        /// <summary>
        /// A large Max lets a page's own lower limit, such as 63, show up as the spin's Max after
        /// init.
        /// </summary>
        static Spin Spin(string id) => new Spin(engine) { Id = id, Max = 1000000 };

        [Fact]
        public void Split_cell_drops_the_unchecked_direction_and_remembers_the_choice()
        {
            var set = new HncParameterSet(1);
            // The middle argument is the item type: 5 for int and 6 for unsigned, as GetItemType
            // reports in SlipAndBinderTests.
            set.SetInt(16384, 5, 3);
            set.SetInt(16385, 5, 4);
            set.SetInt(16386, 5, 1);
            set.SetUInt(16387, 6, 1);
            var rows = Check("IDC_CHECK_ROWS");
            var cols = Check("IDC_CHECK_COLS");
            var equal = Check("IDC_DISTRIBUTE_HEIGHT");
            var merge = Check("IDC_MERGE");
            var spinRows = Spin("IDC_SPIN_ROWS");
            var spinCols = Spin("IDC_SPIN_COLS");
            var page = PageHost.Open<SplitCellPage>(new SplitCellDlg(engine), set, rows, cols, equal, merge, spinRows, spinCols);

            // A new page starts with rows only; merge follows the block selection item.
            Assert.True(rows.IsChecked);
            Assert.False(cols.IsChecked);
            Assert.False(equal.IsChecked);
            Assert.False(merge.IsChecked);
            Assert.True(merge.IsEnabled);
            Assert.False(spinCols.IsEnabled);
            // The row spin takes its value 4 from item 16385, and init caps it at 63.
            Assert.Equal(4, spinRows.Cur);
            Assert.Equal(63, spinRows.Max);

            rows.IsChecked = false;
            cols.IsChecked = true;
            Assert.True(page.UpdateData(true));

            // With only columns checked, the row items 16385 and 16386 are removed. Item 16384
            // keeps its value 3.
            Assert.False(set.ItemExist(16385));
            Assert.False(set.ItemExist(16386));
            Assert.Equal(3, set.GetInt(16384));

            rows.IsChecked = true;
            cols.IsChecked = false;
            // Reloading brings back the remembered columns-only choice and overrides the boxes
            // that were just set.
            page.UpdateData(false);
            Assert.False(rows.IsChecked);
            Assert.True(cols.IsChecked);
        }

        [Fact]
        public void Insert_row_column_binds_the_direction_group_and_the_count()
        {
            var set = new HncParameterSet(1);
            // Direction code 2 checks the top radio, and 16385 gives the count of 5.
            set.SetInt(16384, 5, 2);
            set.SetInt(16385, 5, 5);
            var left = Radio("IDC_RADIO_LEFT");
            var top = Radio("IDC_RADIO_TOP");
            var bottom = Radio("IDC_RADIO_BOTTOM");
            var count = Spin("IDC_SPIN_COUNT");
            var page = PageHost.Open<HwpInsertTableRowColumnPage>(new HwpInsertTableRowColumnDlg(engine), set,
                left, Radio("IDC_RADIO_RIGHT"), top, bottom, count);

            Assert.True(top.IsChecked);
            Assert.False(left.IsChecked);
            Assert.Equal(5, count.Cur);
            Assert.Equal(63, count.Max);

            top.IsChecked = false;
            bottom.IsChecked = true;
            count.Cur = 2;
            page.UpdateData(true);

            // Choosing bottom saves direction code 3, and the spin's value 2 is saved as the
            // count.
            Assert.Equal(3, set.GetInt(16384));
            Assert.Equal(2, set.GetInt(16385));
        }

        [Fact]
        public void Delete_row_column_disables_the_choices_the_document_rules_out()
        {
            var set = new HncParameterSet(1);
            // Item 28673 set to 1 rules out the column choice, so only the row radio stays
            // enabled.
            set.SetUInt(28673, 6, 1);
            var col = Radio("IDC_RADIO_COL");
            var row = Radio("IDC_RADIO_ROW");
            PageHost.Open<HwpDeleteTableRowColumnPage>(new HwpDeleteTableRowColumnDlg(engine), set, col, row);

            Assert.False(col.IsEnabled);
            Assert.True(row.IsEnabled);
        }

        /// <summary>
        /// Builds the ten controls in page order and hands back the parts the tests inspect. The
        /// types radios are, in order: both, odd, even, last and begin.
        /// </summary>
        static View[] MasterPageControls(out Radio[] types, out Spin begin, out Radio[] scope)
        {
            types = new[] { Radio("IDC_RADIO_MASTERPAGE_BOTH"), Radio("IDC_RADIO_MASTERPAGE_ODD"), Radio("IDC_RADIO_MASTERPAGE_EVEN"),
                Radio("IDC_RADIO_MASTERPAGE_LAST"), Radio("IDC_RADIO_MASTERPAGE_BEGIN") };
            begin = Spin("IDC_MASTERPAGE_BEGIN_SPIN");
            scope = new[] { Radio("IDC_RADIO_APPLYTO_SECTION"), Radio("IDC_RADIO_APPLYTO_DOCUMENT") };
            return new View[] { types[0], types[1], types[2], types[3], types[4], begin,
                Check("IDC_CHECK_MASTERPAGE_DUPLICATE"), Check("IDC_CHECK_MASTERPAGE_FRONT"), scope[0], scope[1] };
        }

        [Fact]
        public void Master_page_shows_a_start_page_type_as_the_begin_choice_with_its_page()
        {
            var set = new HncParameterSet(12298);
            // Type 6 is shown as the begin radio (types[4]), and its page 3 is read from 0x7003
            // into the enabled spin.
            set.SetUInt(0x7000, 6, 6);
            set.SetUInt(0x7003, 6, 3);
            var controls = MasterPageControls(out var types, out var begin, out var scope);
            PageHost.Open<MasterPagePage>(new MasterPageDlg(engine), set, controls);

            Assert.True(types[4].IsChecked);
            Assert.Equal(3, begin.Cur);
            Assert.True(begin.IsEnabled);
            // Types from "last page" on apply to the section only.
            Assert.True(scope[0].IsChecked);
            Assert.False(scope[1].IsEnabled);
        }

        [Fact]
        public void Master_page_swaps_odd_and_even_and_saves_the_scope_code()
        {
            var set = new HncParameterSet(12298);
            // Type 1 shows as the even radio (types[2]), so odd and even are swapped between the
            // set and the page.
            set.SetUInt(0x7000, 6, 1);
            set.SetUInt(0x7003, 6, 3);
            set.SetUInt(0x7001, 6, 1);
            var controls = MasterPageControls(out var types, out var begin, out var scope);
            var page = PageHost.Open<MasterPagePage>(new MasterPageDlg(engine), set, controls);

            Assert.True(types[2].IsChecked);
            Assert.True(scope[1].IsChecked);

            types[2].IsChecked = false;
            types[1].IsChecked = true;
            page.UpdateData(true);

            // Choosing the odd radio saves type 2, which is the reverse of the mapping seen on
            // load. The begin page 3 is kept.
            Assert.Equal(2, set.GetInt(0x7000));
            Assert.Equal(3, set.GetUInt(0x7003));
            Assert.Equal(0, set.GetUInt(0x7001));
        }

        [Fact]
        public void Paper_page_limits_each_margin_by_the_others_on_its_axis()
        {
            // The page definition is a sub-set under 24576. The expected limits are the paper size
            // less the other margins on the same axis: 1000 less 200+100+100 leaves 600 for top,
            // and 2000 less the 100 of the right margin leaves 1900 for left.
            var set = new HncParameterSet(512);
            var pageDef = new HncParameterSet(513);
            pageDef.SetInt(16386, 5, 2000);
            pageDef.SetInt(16387, 5, 1000);
            pageDef.SetInt(16388, 5, 0);
            pageDef.SetInt(16396, 5, 0);
            foreach (var item in new[] { 16389, 16390 })
                pageDef.SetInt(item, 5, 100);
            pageDef.SetInt(16391, 5, 0);
            pageDef.SetInt(16392, 5, 200);
            pageDef.SetInt(16393, 5, 100);
            pageDef.SetInt(16394, 5, 100);
            pageDef.SetInt(16395, 5, 0);
            set.SetItemSet(24576, pageDef);
            // All of the paper page's control ids share this prefix.
            const string p = "PaperLayoutDlg::IDC_COMBOSPIN_";
            var top = Spin(p + "PAGE_MARGIN_TOP");
            var left = Spin(p + "PAGE_MARGIN_LEFT");
            // The host itself is the dialog here, carrying a new basic paper page.
            PageHost.Open<SetupPaperDlg_Basic>(new PageHost(engine, new SetupPaperDlg_Basic()), set,
                Spin(p + "PAGE_HSIZE"), Spin(p + "PAGE_VSIZE"), top, left, Spin(p + "PAGE_MARGIN_RIGHT"), Spin(p + "PAGE_MARGIN_BOTTOM"),
                Spin(p + "MARGIN_HEAD"), Spin(p + "MARGIN_FOOT"), Spin(p + "MARGIN_GUTTER"));

            Assert.Equal(600, top.Max);
            Assert.Equal(1900, left.Max);
            Assert.Equal(100, left.Cur);
        }
    }
}
