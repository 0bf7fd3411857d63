/*
 * Tests DlgDelegateManager and the parameter-set converters of several dialog delegators, which
 * move items between engine ids and dialog ids in both directions. Each test fills an
 * HncParameterSet on one side and converts it with ToDlgSet or ToEngineSet. It then checks which
 * ids were written, renamed or left out. The singleton manager maps dialog names to their
 * delegators.
 */
using HncParameterSetModule;
using Xunit;

namespace Hwp.Dlg.Tests
{
    public class DelegatorTests
    {
        [Fact]
        public void Manager_maps_dialog_names_to_their_delegators()
        {
            var manager = DlgDelegateManager.Instance;
            Assert.IsType<ChangeRomanDlgDelegator>(manager.GetDlgDelegator("ConvertRomanDlg"));
            Assert.IsType<ChartDataDlgDelegator>(manager.GetDlgDelegator("ChartDataDlg"));
            // A dialog without a delegator, or a null name, gives null rather than an exception.
            Assert.Null(manager.GetDlgDelegator("BookmarkDlg"));
            Assert.Null(manager.GetDlgDelegator(null));
        }

        [Fact]
        public void Mapping_converter_moves_items_between_engine_and_dialog_ids()
        {
            var delegator = DlgDelegateManager.Instance.GetDlgDelegator("ConvertKoreanDlg");
            var converter = delegator.OnParameterSetConverter();

            // Engine item 28673 becomes dialog item 0. Once OnUpdateDlgSet has run, dialog item 2
            // is 1 and item 3 is absent.
            var engineSet = new HncParameterSet(12309);
            engineSet.SetInt(28673, 6, 7);
            var dlgSet = converter.ToDlgSet(engineSet);
            delegator.OnUpdateDlgSet(dlgSet);

            Assert.Equal(7, dlgSet.GetInt(0));
            Assert.False(dlgSet.ItemExist(3));
            Assert.Equal(1, dlgSet.GetUInt(2));

            // Dialog item 1 goes back as engine item 28676, and the set id 12309 survives the
            // round trip.
            dlgSet.SetInt(1, 6, 3);
            var back = converter.ToEngineSet(dlgSet);
            Assert.Equal(12309, back.GetSetID());
            Assert.Equal(7, back.GetInt(28673));
            Assert.Equal(3, back.GetInt(28676));
        }

        [Fact]
        public void Search_history_converter_rebuilds_the_list_and_writes_the_counts()
        {
            var converter = new RemoveSearchHistoryDlgDelegator().OnParameterSetConverter();
            var engineSet = new HncParameterSet(40960);
            // Entry 0 carries the string item 40963, while entry 1 is an empty set of the same id.
            var list = new HncParameterArray(1);
            var entry = new HncParameterSet(40962);
            entry.SetString(40963, "word");
            list.SetItemSet(0, entry);
            list.SetItemSet(1, new HncParameterSet(40962));
            engineSet.SetItemArray(40961, list);
            engineSet.SetInt(40966, 5, 2);

            var dlgSet = converter.ToDlgSet(engineSet);
            var dlgList = dlgSet.GetItemArray(0);
            // Within an entry, the string moves from 40963 to dialog item 2 and no item 3 is
            // added. The count 40966 becomes dialog item 5.
            Assert.Equal("word", dlgList.GetItemSet(0).GetString(2));
            Assert.False(dlgList.GetItemSet(0).ItemExist(3));
            Assert.Equal(2, dlgSet.GetInt(5));

            // Dialog item 4 returns as engine item 40965, while the list and the count 40966 are
            // written back unchanged.
            dlgSet.SetInt(4, 5, 1);
            var back = converter.ToEngineSet(dlgSet);
            Assert.Equal("word", back.GetItemArray(40961).GetItemSet(0).GetString(40963));
            Assert.Equal(1, back.GetInt(40965));
            Assert.Equal(2, back.GetInt(40966));
        }

        [Fact]
        public void Search_history_converter_without_a_list_copies_no_count()
        {
            var converter = new RemoveSearchHistoryDlgDelegator().OnParameterSetConverter();
            var engineSet = new HncParameterSet(40960);
            // Without list 40961 the count 40966 is dropped as well, so dialog items 0 and 5 are
            // both absent.
            engineSet.SetInt(40966, 5, 4);

            var dlgSet = converter.ToDlgSet(engineSet);

            Assert.False(dlgSet.ItemExist(0));
            Assert.False(dlgSet.ItemExist(5));
        }

        [Fact]
        public void Table_auto_fill_returns_only_the_row_and_column_counts()
        {
            var converter = new TableAutoFillDlgDelegator().OnParameterSetConverter();
            var dlgSet = new HncParameterSet(0);
            dlgSet.SetItemArray(0, new HncParameterArray(0));
            // The array at item 0 is not carried over; only items 4 and 5 come back, as engine
            // items 40961 and 40962, which makes exactly two items.
            dlgSet.SetUInt(4, 9, 3);
            dlgSet.SetUInt(5, 9, 2);

            var engineSet = converter.ToEngineSet(dlgSet);

            Assert.Equal(3, engineSet.GetUInt(40961));
            Assert.Equal(2, engineSet.GetUInt(40962));
            Assert.Equal(2, engineSet.GetItemCount());
        }

        [Fact]
        public void Clipart_converter_needs_all_three_items_and_passes_the_first_file()
        {
            var converter = DlgDelegateManager.Instance.GetDlgDelegator("InsertClipartDlg").OnParameterSetConverter();
            var dlgSet = new HncParameterSet(0);
            var files = new HncParameterArray(0);
            files.SetString(0, "a.png");
            files.SetString(1, "b.png");
            dlgSet.SetItemArray(0, files);
            dlgSet.SetUInt(1, 6, 1);
            // With only the file list and item 1 present, conversion returns null, because item 2
            // is required as well.
            Assert.Null(converter.ToEngineSet(dlgSet));

            dlgSet.SetString(2, "clipart");
            var engineSet = converter.ToEngineSet(dlgSet);
            // The result nests set 0x267, which holds the first file name, the value of item 1 and
            // the text of item 2.
            var inner = engineSet.GetItemSet(0x267);
            Assert.Equal("a.png", inner.GetString(16414));
            Assert.Equal(1, inner.GetUInt(16415));
            Assert.Equal("clipart", inner.GetString(16435));
        }
    }
}
