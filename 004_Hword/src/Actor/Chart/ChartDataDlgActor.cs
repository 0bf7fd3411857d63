/*
 * Runs the chart data dialog and sends its edits to the engine. The parameter set converter maps
 * five dialog items to engine items in both directions around the dialog. Four handlers each build
 * a parameter set with id 148 from their arguments and run it through the active frame's
 * ExecuteSetAction. They cover batch cell edits, category changes, and adding and deleting series,
 * and each picks its own action id. Each handler returns without doing anything when no frame is
 * active.
 */
using HncParameterSetModule;

using HncOfficeModules = Hnc.Office.Dlg;
using System.Collections.Generic;
using System;
using System.Windows;

namespace Hword.Actor.Chart {
    class ChartDataDlgActor : HwordDlgActor {
        /// <summary>
        /// 버블차트 UI Element를 보이게 하는 타입
        /// </summary>
        const int BubblePanelType = 2;
        /// <summary>
        /// 분산형 차트에서 UI Element를 보이게 하는 타입
        /// </summary>
        const int ScatterPanelType = 8;

        /// <summary>
        /// Leaves the engine set from the dialog as it is, so OnPopup hands the converter's output
        /// to Run unchanged.
        /// </summary>
        protected override void OnUpdateEngineSet(HncParameterSet engineSet) {
        }

        /// <summary>
        /// Sends a batch of cell edits, where entry i of each list is one edit: row, column, change
        /// type and new text. The count comes from values, so the other three lists must be at
        /// least that long or indexing throws ArgumentOutOfRangeException.
        /// </summary>
        void ChartDataDlgActor_ChangeSeriesValue(List<int> rowIndexes, List<int> colIndexes, List<HncOfficeModules.ChartDataDlg.ChangeValueType> valueTypes, List<string> values) {
            HwordFrame focusFrame = HwordFrameManager.Instance.ActiveFrame;
            if (focusFrame == null) {
                return;
            }

            // All four handlers use this set id, and only the action id given to ExecuteSetAction
            // tells them apart.
            HncParameterSetModule.HncParameterSet pset = new HncParameterSetModule.HncParameterSet(148);
            // Each array is created with the same item id it is later stored under in the set, for
            // example 518 for the row indexes.
            HncParameterSetModule.HncParameterArray rowIndexArray = new HncParameterArray(518);
            HncParameterSetModule.HncParameterArray colIndexArray = new HncParameterArray(517);
            HncParameterSetModule.HncParameterArray changeTypeArray = new HncParameterArray(520);
            HncParameterSetModule.HncParameterArray valueArray = new HncParameterArray(516);

            // Every array is sized to the edit count, so an empty values list still executes the
            // action with four empty arrays.
            rowIndexArray.SetCount(values.Count);
            colIndexArray.SetCount(values.Count);
            changeTypeArray.SetCount(values.Count);
            valueArray.SetCount(values.Count);

            for (int i = 0; i < values.Count; i++) {
                rowIndexArray.SetInt(i, 5, rowIndexes[i]);
                colIndexArray.SetInt(i, 5, colIndexes[i]);
                changeTypeArray.SetInt(i, 5, (int)valueTypes[i]);
                valueArray.SetString(i, values[i]);
            }

            pset.SetItemArray(518, rowIndexArray);
            pset.SetItemArray(517, colIndexArray);
            pset.SetItemArray(520, changeTypeArray);
            pset.SetItemArray(516, valueArray);
            // The action runs only after all four arrays are attached, and the arrays are disposed
            // before the set that holds them.
            focusFrame.ExecuteSetAction(45815, (HncParameterSetModule.HncParameterSet)pset);

            rowIndexArray.Dispose();
            rowIndexArray = null;
            colIndexArray.Dispose();
            colIndexArray = null;
            changeTypeArray.Dispose();
            changeTypeArray = null;
            valueArray.Dispose();
            valueArray = null;
            pset.Dispose();
            pset = null;
        }

        /// <summary>
        /// Changes a category. targetIndex goes into item 518 and isAddCategory goes into item 520
        /// as 0 or 1 through Convert.ToInt32. categoryStr is stored only when adding, so it is
        /// ignored when isAddCategory is false.
        /// </summary>
        void ChartDataDlgActor_ChangeCategory(int targetIndex, string categoryStr, bool isAddCategory) {

            HwordFrame focusFrame = HwordFrameManager.Instance.ActiveFrame;
            if (focusFrame == null) {
                return;
            }

            HncParameterSetModule.HncParameterSet pset = new HncParameterSetModule.HncParameterSet(148);
            pset.SetInt(518, 4, targetIndex);
            pset.SetInt(520, 4, Convert.ToInt32(isAddCategory));
            if (isAddCategory) {
                pset.SetString(519, categoryStr);
            }

            focusFrame.ExecuteSetAction(45810, (HncParameterSetModule.HncParameterSet)pset);
            pset.Dispose();
            pset = null;

        }

        /// <summary>
        /// Deletes the series at targetIndex and sends colLabels as a string array in item 515 with
        /// the same set.
        /// </summary>
        void ChartDataDlgActor_DelSeries(int targetIndex, List<string> colLabels) {
            HwordFrame focusFrame = HwordFrameManager.Instance.ActiveFrame;
            if (focusFrame == null) {
                return;
            }

            HncParameterSetModule.HncParameterSet pset = new HncParameterSetModule.HncParameterSet(148);
            pset.SetInt(517, 4, targetIndex);
            HncParameterSetModule.HncParameterArray colLabelArray = new HncParameterArray(colLabels.Count);

            for (int i = 0; i < colLabels.Count; i++) {
                colLabelArray.SetString(i, colLabels[i]);
            }

            pset.SetItemArray(515, colLabelArray);

            focusFrame.ExecuteSetAction(45812, (HncParameterSetModule.HncParameterSet)pset);

            colLabelArray.Dispose();
            colLabelArray = null;
            pset.Dispose();
            pset = null;
        }

        /// <summary>
        /// Builds the same payload as the delete handler and adds seriesName in item 519, then runs
        /// a different action id.
        /// </summary>
        void ChartDataDlgActor_AddSeries(string seriesName, int targetIndex, List<string> colLabels) {
            HwordFrame focusFrame = HwordFrameManager.Instance.ActiveFrame;
            if (focusFrame == null) {
                return;
            }

            HncParameterSetModule.HncParameterSet pset = new HncParameterSetModule.HncParameterSet(148);
            pset.SetInt(517, 4, targetIndex);
            pset.SetString(519, seriesName);
            HncParameterSetModule.HncParameterArray colLabelArray = new HncParameterArray(colLabels.Count);

            for (int i = 0; i < colLabels.Count; i++) {
                colLabelArray.SetString(i, colLabels[i]);
            }

            pset.SetItemArray(515, colLabelArray);

            focusFrame.ExecuteSetAction(45811, (HncParameterSetModule.HncParameterSet)pset);

            colLabelArray.Dispose();
            colLabelArray = null;
            pset.Dispose();
            pset = null;
        }

        /// <summary>
        /// Maps dialog items 0 to 4 onto engine items 512 to 516 in both directions. Items 0 and 1
        /// keep type 4 and items 2 to 4 keep type 32769. For example, engine item 514 appears to
        /// the dialog as item 2 after ToDlgSet and goes back to 514 after ToEngineSet.
        /// </summary>
        protected override HncOfficeModules.IParameterSetConverter OnCreateParameterSetConverter() {
            // SetId is already filled in here, because HwordDlgActor.OnInit calls this method
            // after base.OnInit has copied the command's ParameterSetId.
            HncOfficeModules.ParameterSetConverter psc =
                new HncOfficeModules.ParameterSetConverter(0, SetId);

            psc.Add(0, 4,
                512, 4, false, HncOfficeModules.ParameterSetConverter.ConvertDir.Both);

            psc.Add(1, 4,
                513, 4, false, HncOfficeModules.ParameterSetConverter.ConvertDir.Both);

            psc.Add(2, 32769,
                514, 32769, false, HncOfficeModules.ParameterSetConverter.ConvertDir.Both);

            psc.Add(3, 32769,
                515, 32769, false, HncOfficeModules.ParameterSetConverter.ConvertDir.Both);

            psc.Add(4, 32769,
                516, 32769, false, HncOfficeModules.ParameterSetConverter.ConvertDir.Both);

            return psc;
        }
    }
}
