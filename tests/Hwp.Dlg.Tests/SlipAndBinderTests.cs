/*
 * Checks the parameter-set binder and the rules that several dialog slips depend on. The
 * split-cell tests open the page through PageHost and change its static remembered choice, so they
 * restore it before finishing. Other tests use reflection to set private control fields or call
 * private handlers, then read the result from the dialog's fields or its set.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Xunit;

namespace Hwp.Dlg.Tests
{
    /// <summary>
    /// The binder's rules and the rules that mended slips rest on. The split-cell choice is a
    /// static of the page, so these share a collection with the other split-cell test.
    /// </summary>
    [Collection("SplitCellPage")]
    public class SlipAndBinderTests
    {
        static readonly Engine engine = new Engine { Framework = new Hnc.Office.Dlg.OfficeFramework() };

        static void SetField(object target, string name, object value) =>
            target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);

        /// <summary>
        /// GetMethod by name alone throws AmbiguousMatchException when the method is overloaded.
        /// Unlike Call in ManagedDialogTests, this one does not filter by parameter count.
        /// </summary>
        static object Call(object target, string name, params object[] args) =>
            target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);

        /// <summary>
        /// Binds one check, SUB_CHECK, to item 2 inside sub-set 100, to show when a sub-set gets
        /// added to its parent.
        /// </summary>
        sealed class SubsetPage : DialogPage
        {
            protected override void OnBindData(ParameterSetBinder binder)
            {
                binder.GetSubsetBinder(100).BindCheckable("SUB_CHECK", 2);
            }
        }

        /// <summary>
        /// Opens the split-cell page with fixed distribute, merge and spin controls. Each spin's
        /// Max of 100 stays above the page's own cap.
        /// </summary>
        static SplitCellPage OpenSplitCell(HncParameterSet set, Check rows, Check cols, Check merge) =>
            PageHost.Open<SplitCellPage>(new SplitCellDlg(engine), set, rows, cols,
                new Check(engine) { Id = "IDC_DISTRIBUTE_HEIGHT" }, merge,
                new Spin(engine) { Id = "IDC_SPIN_ROWS", Max = 100 }, new Spin(engine) { Id = "IDC_SPIN_COLS", Max = 100 });

        [Fact]
        public void Binder_saves_an_item_with_its_own_type_and_adds_no_empty_subset()
        {
            var set = new HncParameterSet(1);
            set.SetInt(16384, 5, 3);
            set.SetUInt(16387, 6, 1);
            var merge = new Check(engine) { Id = "IDC_MERGE" };
            var page = OpenSplitCell(set, new Check(engine) { Id = "IDC_CHECK_ROWS" }, new Check(engine) { Id = "IDC_CHECK_COLS" }, merge);
            merge.IsChecked = true;
            page.UpdateData(true);
            // An item that already existed as unsigned is saved back with type 6, not turned into
            // an int.
            Assert.Equal(6, set.GetItemType(16387));
            Assert.Equal(1, set.GetUInt(16387));

            // A sub-set the dialog never writes into stays out of the set, even once read.
            var other = new HncParameterSet(1);
            var subPage = PageHost.Open<SubsetPage>(new PageHost(engine, new SubsetPage()), other);
            // Reading the binder creates a sub-set object, yet saving leaves item 100 out of the
            // set.
            Assert.NotNull(subPage.ParameterSetBinder.GetSubsetBinder(100).Set);
            subPage.UpdateData(true);
            Assert.False(other.ItemExist(100));

            // Once something is saved into it, it is added, and a new item is an int.
            var withCheck = new HncParameterSet(1);
            var checkPage = PageHost.Open<SubsetPage>(new PageHost(engine, new SubsetPage()), withCheck,
                new Check(engine) { Id = "SUB_CHECK", IsChecked = true });
            checkPage.UpdateData(true);
            // The checked box writes 1, and the new item takes int type 5.
            Assert.Equal(1, withCheck.GetItemSet(100).GetInt(2));
            Assert.Equal(5, withCheck.GetItemSet(100).GetItemType(2));
        }

        [Fact]
        public void Split_cell_remembers_the_last_choice_for_the_next_opening()
        {
            var set = new HncParameterSet(1);
            var rows = new Check(engine) { Id = "IDC_CHECK_ROWS" };
            var cols = new Check(engine) { Id = "IDC_CHECK_COLS" };
            var page = OpenSplitCell(set, rows, cols, new Check(engine) { Id = "IDC_MERGE" });
            rows.IsChecked = false;
            cols.IsChecked = true;
            page.UpdateData(true);

            var rows2 = new Check(engine) { Id = "IDC_CHECK_ROWS" };
            var cols2 = new Check(engine) { Id = "IDC_CHECK_COLS" };
            var page2 = OpenSplitCell(new HncParameterSet(1), rows2, cols2, new Check(engine) { Id = "IDC_MERGE" });
            Assert.False(rows2.IsChecked);
            Assert.True(cols2.IsChecked);

            // Back to rows only, the first opening's choice.
            rows2.IsChecked = true;
            cols2.IsChecked = false;
            // Saving rows-only resets the static choice, so later split-cell tests start from the
            // default.
            page2.UpdateData(true);
        }

        [Fact]
        public void Image_dialog_table_cell_flag_follows_the_box_drawn_for_treat_as_character()
        {
            // Control is a private nested enum. Its TREAT_AS_CHAR value is cast through int to the
            // uint the handler takes.
            Type control = typeof(ImageFileDlg).GetNestedType("Control", BindingFlags.NonPublic);
            uint treatAsChar = (uint)(int)Enum.Parse(control, "TREAT_AS_CHAR");

            var dlg = new ImageFileDlg(engine);
            Call(dlg, "HwpImageOpenDialog_CheckChanged", null, treatAsChar, true);
            // A new dialog, with adjusting not enabled, leaves the table-cell flag false.
            Assert.False(dlg.isAdjustTableCell);

            dlg = new ImageFileDlg(engine) { enableAdjustTableCell = true, isAdjustTableCell = true };
            Call(dlg, "HwpImageOpenDialog_CheckChanged", null, treatAsChar, true);
            // When adjusting is enabled and the flag is already set, checking treat-as-character
            // keeps it true.
            Assert.True(dlg.isAdjustTableCell);
        }

        [Fact]
        public void Present_range_writes_a_flag_for_every_section_in_any_selection_order()
        {
            var dlg = new PresentRangeDlg(engine) { Set = new HncParameterSet(0) };
            // Five rows, with rows 3 and 1 selected out of order.
            var list = new ListView(engine) { RowCount = 5, SelectedIndexes = new List<int> { 3, 1 } };
            SetField(dlg, "SectionList", list);
            SetField(dlg, "Type", new Radio(engine) { SelectedIndex = 1 });
            Call(dlg, "UpdateData");

            var flags = dlg.Set.GetItemArray(28674);
            Assert.Equal(5, flags.GetCount());
            // One flag is written per row: 1 at indexes 1 and 3, and 0 elsewhere.
            Assert.Equal(new[] { 0, 1, 0, 1, 0 }, new[] { flags.GetInt(0), flags.GetInt(1), flags.GetInt(2), flags.GetInt(3), flags.GetInt(4) });
        }

        [Fact]
        public void Bibliography_import_looks_past_a_removed_entry_for_a_known_source()
        {
            var dlg = new ManageBibliographyDlg(engine) { Set = new HncParameterSet(0) };
            var local = new HncParameterArray(0);
            var removed = new HncParameterSet(0);
            removed.SetString(16389, "{R}");
            removed.SetString(16393, "Old");
            // The test treats this first entry, which carries item 16390, as removed.
            removed.SetUInt(16390, 8, 3);
            local.SetItemSet(0, removed);
            var known = new HncParameterSet(0);
            known.SetString(16389, "{A}");
            known.SetString(16393, "Kim");
            local.SetItemSet(1, known);
            dlg.Set.SetItemArray(16384, local);

            var source = new HncParameterSet(0);
            source.SetString(16389, "{A}");
            source.SetString(16393, "Kim");
            // The search still reaches the known source at index 1 and reports it as known
            // (false).
            Assert.False((bool)Call(dlg, "SearchUniqueItem", source, 2));
        }
    }
}
