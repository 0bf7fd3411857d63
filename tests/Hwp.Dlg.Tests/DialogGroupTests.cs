using System;
using System.Reflection;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Xunit;
using static Hwp.Dlg.Tests.DialogLayoutTests;

namespace Hwp.Dlg.Tests
{
    /// <summary>
    /// No dialog of the review and find group, nor of the tools, print and presentation group, runs here: the
    /// XControl dialogs hold a WPF-typed field, PresentRangeDlg names WPF types in its init, TestDlg and
    /// DialogSettingDlg2 write nothing into their set. The bibliography manager, of none of the seven groups of
    /// DialogLayoutTests, runs here and writes into its set: opened as the host opens it.
    /// </summary>
    [Collection("XDialogManager")]
    public class DialogGroupTests
    {
        static void Press(View view) =>
            typeof(View).GetMethod("RaiseCommanding", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, null);

        [Fact]
        public void Bibliography_manager_copies_the_selected_local_source_into_the_document()
        {
            var source = new HncParameterSet(775);
            source.SetString(16395, "Rivers");
            source.SetString(16394, "2020");
            source.SetString(16393, "Kim20");
            source.SetString(16389, "{A}");
            var local = new HncParameterArray(1);
            local.SetItemSet(0, source);
            var set = new HncParameterSet(777);
            set.SetItemArray(16384, local);
            Confirm("ManageBibliographyDlg", set, dlg =>
            {
                Assert.Equal(0, View<List>(dlg, "IDC_BIB_LIST_LOCAL").SelectedIndex);
                Assert.True(View<Button>(dlg, "IDC_BIB_DOWN").IsEnabled);
                Press(View<Button>(dlg, "IDC_BIB_DOWN"));
                Assert.Equal(1, View<List>(dlg, "IDC_BIB_LIST_DOC").ItemsCount);
            });
            HncParameterSet copied = set.GetItemArray(16391).GetItemSet(0);
            Assert.Equal("Rivers", copied.GetString(16395));
            Assert.Equal("Kim20", copied.GetString(16393));
            Assert.Equal(1, copied.GetUInt(16390));
            Assert.False(set.GetItemArray(16384).GetItemSet(0).ItemExist(16390));
        }

        [Fact]
        public void Bibliography_manager_keeps_the_document_entry_when_the_overwrite_is_declined()
        {
            var source = new HncParameterSet(775);
            source.SetString(16395, "Rivers");
            source.SetString(16393, "Kim20");
            source.SetString(16389, "{A}");
            var local = new HncParameterArray(1);
            local.SetItemSet(0, source);
            var kept = new HncParameterSet(775);
            kept.SetString(16395, "Lakes");
            kept.SetString(16393, "Lee19");
            kept.SetString(16389, "{A}");
            var doc = new HncParameterArray(1);
            doc.SetItemSet(0, kept);
            var set = new HncParameterSet(777);
            set.SetItemArray(16384, local);
            set.SetItemArray(16391, doc);
            // The stand-in's overwrite warning answers 0, not Yes.
            Confirm("ManageBibliographyDlg", set, dlg => Press(View<Button>(dlg, "IDC_BIB_DOWN")));
            HncParameterSet entry = set.GetItemArray(16391).GetItemSet(0);
            Assert.Equal("Lakes", entry.GetString(16395));
            Assert.Equal("Lee19", entry.GetString(16393));
            Assert.False(entry.ItemExist(16390));
        }
    }
}
