/*
 * Runs a text-sort options dialog whose controls read and write a shared parameter set,
 * `base.Set`, through numeric item ids. The `ItemId` enum is the key to those ids, so
 * `IDC_COMBO_SortBy1` is 0 and `IDC_COMBO_SortNext1_Content` is 18. `OnInitDialog` fills and binds
 * the controls, hooks change handlers, then sets which controls are enabled. Choosing the
 * header-row radio makes `DefaultAction` convert the set for the engine via `ToEngineSet`, ask the
 * marker for fresh sort info, and convert it back via `ToDlgSet`. It then rebuilds the controls.
 * Enable state follows the current selection type and the first two "sort by" choices.
 */
#region

using System;
using System.Threading;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;
using HncParameterSetModule;

#endregion

namespace Hword.Dlg
{
    public class SortTextDlg : ParameterSetDlg
    {
        public const int SEPARATOR_TAB = 0;
        public const int SEPARATOR_COMMA = 1;
        public const int SEPARATOR_ETC = 2;

        /// <summary>
        /// Backing delegate for `ToEngineSet`, invoked directly in `DefaultAction` and cleared on
        /// dispose.
        /// </summary>
        private Func<HncParameterSet, HncParameterSet> db;
        /// <summary>
        /// Backing delegate for `ToDlgSet`, invoked directly in `DefaultAction` and cleared on
        /// dispose.
        /// </summary>
        private Func<HncParameterSet, HncParameterSet> dd;
        /// <summary>
        /// Guards `Dispose` so a second call does nothing.
        /// </summary>
        private bool disposed;

        public SortTextDlg(Engine engine) : base(engine, "hword_sort_text_dlg.xml")
        {
        }

        /// <summary>
        /// Handler that turns the dialog's parameter set into the form the engine's `GetSortInfo`
        /// takes. With several subscribers, the multicast call returns the last handler's result.
        /// </summary>
        public event Func<HncParameterSet, HncParameterSet> ToEngineSet
        {
            add
            {
                var func = db;
                Func<HncParameterSet, HncParameterSet> func2;
                // Lock-free update: combine against a snapshot and retry if another thread swapped
                // `db` meanwhile, so no concurrent subscription is lost.
                do
                {
                    func2 = func;
                    var func3 = (Func<HncParameterSet, HncParameterSet>)Delegate.Combine(func2, value);
                    func = Interlocked.CompareExchange(ref db, func3, func2);
                } while (func != func2);
            }
            remove
            {
                var func = db;
                Func<HncParameterSet, HncParameterSet> func2;
                // Same compare-and-retry loop as `add`, using `Delegate.Remove` instead.
                do
                {
                    func2 = func;
                    var func3 = (Func<HncParameterSet, HncParameterSet>)Delegate.Remove(func2, value);
                    func = Interlocked.CompareExchange(ref db, func3, func2);
                } while (func != func2);
            }
        }

        /// <summary>
        /// Handler that turns the set returned by the engine back into the dialog's layout.
        /// `DefaultAction` assigns the result to `base.Set`.
        /// </summary>
        public event Func<HncParameterSet, HncParameterSet> ToDlgSet
        {
            add
            {
                var func = dd;
                Func<HncParameterSet, HncParameterSet> func2;
                // Same compare-and-retry loop as `ToEngineSet`, applied to `dd`.
                do
                {
                    func2 = func;
                    var func3 = (Func<HncParameterSet, HncParameterSet>)Delegate.Combine(func2, value);
                    func = Interlocked.CompareExchange(ref dd, func3, func2);
                } while (func != func2);
            }
            remove
            {
                var func = dd;
                Func<HncParameterSet, HncParameterSet> func2;
                // Same compare-and-retry loop as `ToEngineSet`'s `remove`, applied to `dd`.
                do
                {
                    func2 = func;
                    var func3 = (Func<HncParameterSet, HncParameterSet>)Delegate.Remove(func2, value);
                    func = Interlocked.CompareExchange(ref dd, func3, func2);
                } while (func != func2);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposed)
            {
                return;
            }
            // Subscribers are dropped only on explicit disposal, before the base class tears down
            // the dialog.
            if (disposing)
            {
                UnregisterEvent();
            }
            base.Dispose(disposing);
            // Set after `base.Dispose`, so a repeat call returns at the top without disposing the
            // base twice.
            disposed = true;
        }

        private void UnregisterEvent()
        {
            db = null;
            dd = null;
        }

        /// <summary>
        /// Returns the caption at `index` of the named combo. It returns null when no control has
        /// that name, the control is not a `Combo`, or the combo has no items.
        /// </summary>
        public string GetComboItem(string componentName, int index)
        {
            var combo = Find(componentName, true) as Combo;
            if (combo != null && combo.ItemsCount != 0)
            {
                return combo.GetItemAt(index).Caption;
            }
            return null;
        }

        protected override void OnInitDialog()
        {
            // The base runs first and `DefaultEnable` runs last. `DefaultEnable` reads the combo
            // selections and set items that `InitComponent` has just bound.
            base.OnInitDialog();
            InitComponent();
            InitComponentEvent();
            DefaultEnable();
        }

        /// <summary>
        /// Binds each control to the set item whose number equals its `ItemId` value. Each "sort
        /// by" and "sort next" combo is refilled from the string array at the matching `_Content`
        /// id, 17 to 22. A missing array leaves that combo empty but still bound.
        /// </summary>
        private void InitComponent()
        {
            var combo = Find("IDC_COMBO_SortBy1", true) as Combo;
            if (combo != null)
            {
                // Clearing first keeps items from piling up when `DefaultAction` calls this method
                // again.
                combo.RemoveAll();
                if (base.Set.ItemExist(17))
                {
                    var itemArray = base.Set.GetItemArray(17);
                    for (var i = 0; i < itemArray.GetCount(); i++)
                    {
                        combo.AddItem(new Data(itemArray.GetString(i), null, null));
                    }
                }
                // Binds after filling, so the stored selection refers to the freshly added items.
                combo.BindSelect(base.Set, 0, 5);
            }
            var combo2 = Find("IDC_COMBO_SortType1", true) as Combo;
            if (combo2 != null)
            {
                // Type combos are not refilled here; only their selection is bound.
                combo2.BindSelect(base.Set, 1, 5);
            }
            var combo3 = Find("IDC_COMBO_SortNext1", true) as Combo;
            if (combo3 != null)
            {
                combo3.RemoveAll();
                if (base.Set.ItemExist(18))
                {
                    var itemArray2 = base.Set.GetItemArray(18);
                    for (var j = 0; j < itemArray2.GetCount(); j++)
                    {
                        combo3.AddItem(new Data(itemArray2.GetString(j), null, null));
                    }
                }
                combo3.BindSelect(base.Set, 2, 5);
            }
            var radio = Find("IDC_RADIO_Ascending1", true) as Radio;
            if (radio != null)
            {
                // Only the ascending radio of each level is bound. The descending radios are only
                // enabled or disabled in `DefaultEnable`.
                radio.BindSelect(base.Set, 3, 5);
            }
            var combo4 = Find("IDC_COMBO_SortBy2", true) as Combo;
            if (combo4 != null)
            {
                combo4.RemoveAll();
                if (base.Set.ItemExist(19))
                {
                    var itemArray3 = base.Set.GetItemArray(19);
                    for (var k = 0; k < itemArray3.GetCount(); k++)
                    {
                        combo4.AddItem(new Data(itemArray3.GetString(k), null, null));
                    }
                }
                combo4.BindSelect(base.Set, 4, 5);
            }
            var combo5 = Find("IDC_COMBO_SortType2", true) as Combo;
            if (combo5 != null)
            {
                combo5.BindSelect(base.Set, 5, 5);
            }
            var combo6 = Find("IDC_COMBO_SortNext2", true) as Combo;
            if (combo6 != null)
            {
                combo6.RemoveAll();
                if (base.Set.ItemExist(20))
                {
                    var itemArray4 = base.Set.GetItemArray(20);
                    for (var l = 0; l < itemArray4.GetCount(); l++)
                    {
                        combo6.AddItem(new Data(itemArray4.GetString(l), null, null));
                    }
                }
                combo6.BindSelect(base.Set, 6, 5);
            }
            var radio2 = Find("IDC_RADIO_Ascending2", true) as Radio;
            if (radio2 != null)
            {
                radio2.BindSelect(base.Set, 7, 5);
            }
            var combo7 = Find("IDC_COMBO_SortBy3", true) as Combo;
            if (combo7 != null)
            {
                combo7.RemoveAll();
                if (base.Set.ItemExist(21))
                {
                    var itemArray5 = base.Set.GetItemArray(21);
                    for (var m = 0; m < itemArray5.GetCount(); m++)
                    {
                        combo7.AddItem(new Data(itemArray5.GetString(m), null, null));
                    }
                }
                combo7.BindSelect(base.Set, 8, 5);
            }
            var combo8 = Find("IDC_COMBO_SortType3", true) as Combo;
            if (combo8 != null)
            {
                combo8.BindSelect(base.Set, 9, 5);
            }
            var combo9 = Find("IDC_COMBO_SortNext3", true) as Combo;
            if (combo9 != null)
            {
                combo9.RemoveAll();
                if (base.Set.ItemExist(22))
                {
                    var itemArray6 = base.Set.GetItemArray(22);
                    for (var n = 0; n < itemArray6.GetCount(); n++)
                    {
                        combo9.AddItem(new Data(itemArray6.GetString(n), null, null));
                    }
                }
                combo9.BindSelect(base.Set, 10, 5);
            }
            var radio3 = Find("IDC_RADIO_Ascending3", true) as Radio;
            if (radio3 != null)
            {
                radio3.BindSelect(base.Set, 11, 5);
            }
            var radio4 = Find("IDC_RADIO_HeaderRow", true) as Radio;
            if (radio4 != null)
            {
                radio4.BindSelect(base.Set, 12, 5);
            }
            var radio5 = Find("IDC_RADIO_Tab", true) as Radio;
            if (radio5 != null)
            {
                radio5.BindSelect(base.Set, 13, 5);
            }
            var edit = Find("IDC_EDIT_Others", true) as Edit;
            if (edit != null)
            {
                // Free-text separator field, bound to item 14 (`IDC_EDIT_Others`).
                edit.BindEdit(base.Set, 14, false);
            }
            var check = Find("IDC_CHECK_SortColumnOnly", true) as Check;
            if (check != null)
            {
                check.BindCheck(base.Set, 15, false);
            }
            var check2 = Find("IDC_CHECK_CaseSensitive", true) as Check;
            if (check2 != null)
            {
                check2.BindCheck(base.Set, 16, false);
            }
        }

        /// <summary>
        /// Only the first two "sort by" combos and the header-row radio get handlers, because only
        /// they change what `DefaultEnable` or `DefaultAction` decides.
        /// </summary>
        private void InitComponentEvent()
        {
            var combo = Find("IDC_COMBO_SortBy1", true) as Combo;
            if (combo != null)
            {
                combo.Commanding += SortBy1Combo_Commanding;
            }
            var combo2 = Find("IDC_COMBO_SortBy2", true) as Combo;
            if (combo2 != null)
            {
                combo2.Commanding += SortBy2Combo_Commanding;
            }
            var radio = Find("IDC_RADIO_HeaderRow", true) as Radio;
            if (radio != null)
            {
                radio.Commanding += HeaderRowRadio_Commanding;
            }
        }

        /// <summary>
        /// Needs subscribers on both `ToEngineSet` and `ToDlgSet`, since `db` and `dd` are invoked
        /// without a null check.
        /// </summary>
        private void DefaultAction()
        {
            var hncParameterSet = db(base.Set);
            // A null result stops here. `base.Set` and every control then stay as they were.
            hncParameterSet = HwordApp.Marker.GetSortInfo(hncParameterSet);
            if (hncParameterSet == null)
            {
                return;
            }
            base.Set = dd(hncParameterSet);
            // Rebuilds the combo lists from the new set's content arrays before selections are
            // reset below.
            InitComponent();
            var combo = Find("IDC_COMBO_SortBy1", true) as Combo;
            if (combo != null)
            {
                // Picks the first entry, or -1 for no selection when the refreshed list is empty.
                // For example, a combo with 4 items gets index 0 and one with 0 items gets -1.
                combo.SelectedIndex = combo.ItemsCount == 0 ? -1 : 0;
            }
            combo = (Find("IDC_COMBO_SortBy2", true) as Combo);
            if (combo != null)
            {
                combo.SelectedIndex = combo.ItemsCount == 0 ? -1 : 0;
            }
            combo = (Find("IDC_COMBO_SortBy3", true) as Combo);
            if (combo != null)
            {
                combo.SelectedIndex = combo.ItemsCount == 0 ? -1 : 0;
            }
            var combo2 = Find("IDC_COMBO_SortNext1", true) as Combo;
            if (combo2 != null)
            {
                combo2.SelectedIndex = combo2.ItemsCount == 0 ? -1 : 0;
            }
            combo2 = (Find("IDC_COMBO_SortNext2", true) as Combo);
            if (combo2 != null)
            {
                combo2.SelectedIndex = combo2.ItemsCount == 0 ? -1 : 0;
            }
            combo2 = (Find("IDC_COMBO_SortNext3", true) as Combo);
            if (combo2 != null)
            {
                combo2.SelectedIndex = combo2.ItemsCount == 0 ? -1 : 0;
            }
            // Runs after the selections are reset, because the enable rules depend on the first
            // two "sort by" indexes.
            DefaultEnable();
        }

        /// <summary>
        /// Enables all level-2 and level-3 controls first, then disables from the top rule that
        /// applies. Each "sort next" combo stays enabled only when its content array (18, 20 or 22)
        /// exists in the set.
        /// </summary>
        private void DefaultEnable()
        {
            var hwordFrame = HwordFrameManager.Instance.ActiveFrame;
            var marker = hwordFrame.Marker;
            var selectionType = marker.GetSelectionType();
            EnableComponent("IDC_COMBO_SortBy1", true);
            EnableComponent("IDC_COMBO_SortBy2", true);
            EnableComponent("IDC_COMBO_SortBy3", true);
            EnableComponent("IDC_COMBO_SortNext1", base.Set.ItemExist(18));
            EnableComponent("IDC_COMBO_SortNext2", base.Set.ItemExist(20));
            EnableComponent("IDC_COMBO_SortNext3", base.Set.ItemExist(22));
            EnableComponent("IDC_COMBO_SortType2", true);
            EnableComponent("IDC_COMBO_SortType3", true);
            EnableComponent("IDC_RADIO_Ascending2", true);
            EnableComponent("IDC_RADIO_Descending2", true);
            EnableComponent("IDC_RADIO_Ascending3", true);
            EnableComponent("IDC_RADIO_Descending3", true);
            var selectEditable = Find("IDC_COMBO_SortBy1", true) as ISelectEditable;
            // When the first "sort by" combo is at index 0 and the selection is a block, levels 2
            // and 3 are both disabled.
            if (selectEditable != null && selectEditable.SelectedIndex == 0 && marker.GetSelectionType() == HwordAppModule.SelectionType.Block)
            {
                EnableComponent("IDC_COMBO_SortBy2", false);
                EnableComponent("IDC_COMBO_SortNext2", false);
                EnableComponent("IDC_COMBO_SortType2", false);
                EnableComponent("IDC_RADIO_Ascending2", false);
                EnableComponent("IDC_RADIO_Descending2", false);
                EnableComponent("IDC_COMBO_SortBy3", false);
                EnableComponent("IDC_COMBO_SortNext3", false);
                EnableComponent("IDC_COMBO_SortType3", false);
                EnableComponent("IDC_RADIO_Ascending3", false);
                EnableComponent("IDC_RADIO_Descending3", false);
            }
            else
            {
                // Otherwise, index 0 in the second "sort by" combo disables only level 3.
                var selectEditable2 = Find("IDC_COMBO_SortBy2", true) as ISelectEditable;
                if (selectEditable2 != null && selectEditable2.SelectedIndex == 0)
                {
                    EnableComponent("IDC_COMBO_SortBy3", false);
                    EnableComponent("IDC_COMBO_SortNext3", false);
                    EnableComponent("IDC_COMBO_SortType3", false);
                    EnableComponent("IDC_RADIO_Ascending3", false);
                    EnableComponent("IDC_RADIO_Descending3", false);
                }
            }
            // Cell selections take the header-row and column-only rules from items 23 and 24, and
            // return before the paragraph rule below.
            if (selectionType == HwordAppModule.SelectionType.Cell || selectionType == HwordAppModule.SelectionType.CellBlock)
            {
                // Both header-row radios are enabled only while item 23
                // (`IDC_RADIO_FixedHeaderRow`) is 0.
                EnableComponent("IDC_RADIO_HeaderRow", base.Set.GetInt(23) == 0);
                EnableComponent("IDC_RADIO_NoHeaderRow", base.Set.GetInt(23) == 0);
                EnableComponent("IDC_CHECK_SortColumnOnly", base.Set.GetInt(24) == 0);
                return;
            }
            // Outside cells, the header-row radios need item 26 (`IDC_Paragraph_Count`) above 2. A
            // value of 3 enables them; a value of 2 disables them.
            EnableComponent("IDC_RADIO_HeaderRow", base.Set.GetInt(26) > 2);
            EnableComponent("IDC_RADIO_NoHeaderRow", base.Set.GetInt(26) > 2);
            // The column-only option is always disabled when the selection is not a cell or cell
            // block.
            EnableComponent("IDC_CHECK_SortColumnOnly", false);
        }

        /// <summary>
        /// Sets enabled state by control name. Names with no matching control are ignored.
        /// </summary>
        private void EnableComponent(string componentName, bool isEnable)
        {
            var view = Find(componentName, true);
            if (view != null)
            {
                view.IsEnabled = isEnable;
            }
        }

        /// <summary>
        /// A new first-level choice can disable or re-enable levels 2 and 3.
        /// </summary>
        private void SortBy1Combo_Commanding(object sender, EventArgs e)
        {
            DefaultEnable();
        }

        /// <summary>
        /// A new second-level choice can disable or re-enable level 3.
        /// </summary>
        private void SortBy2Combo_Commanding(object sender, EventArgs e)
        {
            DefaultEnable();
        }

        /// <summary>
        /// The header-row choice reruns the full engine round trip, because it can change the sort
        /// info the marker returns.
        /// </summary>
        private void HeaderRowRadio_Commanding(object sender, EventArgs e)
        {
            DefaultAction();
        }

        /// <summary>
        /// Positions of items in the parameter set. With `None` at -1, the members count up from 0,
        /// matching the literals passed to `BindSelect`, `ItemExist` and `GetInt`.
        /// </summary>
        public enum ItemId
        {
            None = -1,
            IDC_COMBO_SortBy1,
            IDC_COMBO_SortType1,
            IDC_COMBO_SortNext1,
            IDC_RADIO_Ascending1,
            IDC_COMBO_SortBy2,
            IDC_COMBO_SortType2,
            IDC_COMBO_SortNext2,
            IDC_RADIO_Ascending2,
            IDC_COMBO_SortBy3,
            IDC_COMBO_SortType3,
            IDC_COMBO_SortNext3,
            IDC_RADIO_Ascending3,
            IDC_RADIO_HeaderRow,
            IDC_RADIO_Tab,
            IDC_EDIT_Others,
            IDC_CHECK_SortColumnOnly,
            IDC_CHECK_CaseSensitive,
            /// <summary>
            /// 17 to 22 hold the string arrays that fill the "sort by" and "sort next" combos.
            /// </summary>
            IDC_COMBO_SortBy1_Content,
            IDC_COMBO_SortNext1_Content,
            IDC_COMBO_SortBy2_Content,
            IDC_COMBO_SortNext2_Content,
            IDC_COMBO_SortBy3_Content,
            IDC_COMBO_SortNext3_Content,
            /// <summary>
            /// 23 and 24 are read by the cell-selection enable rules in `DefaultEnable`.
            /// </summary>
            IDC_RADIO_FixedHeaderRow,
            IDC_CHECK_FixedSortColumnOnly,
            IDC_COMBO_SortText_Language,
            /// <summary>
            /// 26 is compared against 2 to decide whether header-row radios are enabled outside
            /// cells.
            /// </summary>
            IDC_Paragraph_Count
        }

        public enum SetId
        {
            Main
        }
    }
}
