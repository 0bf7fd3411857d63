/*
 * Applies a pattern fill chosen from a preset list to the workspace background. The list selection
 * becomes a pattern index, which is saved as an application property and as a parameter. The
 * current foreground and background pattern colors are copied from the parameter set in edit, so
 * they stay as they were. The assembled set is run as the workspace pattern command on the active
 * frame.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using HncPropertyModule;
using HwordAppModule;
using HwordDefine;
using HwordOEMPropertyModule;
using System;
using System.Windows;

namespace Hword.Actor.Page
{
    /// <summary>
    /// TalretecWord 배경 무늬 채우기 Actor
    /// </summary>
    class BackgroundFillPatternPresetActor : HwordFrameActor
    {
        #region Override Method

        /// <summary>
        /// Action 실행 콜백
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            var frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return false;
            }

            // Only a List sender carries the selected preset; any other sender fails the call.
            var list = args.Sender as List;
            if (list == null)
            {
                return false;
            }

            var uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return false;
            }

            // The parameter set in edit is the source of the colors that must be kept.
            var currentParamSet = uiHelper.GetParameterSet(ParameterType.CUR_PARAM_IN_EDIT, -1, -1);
            if (currentParamSet == null)
            {
                return false;
            }

            var parameterSet = new HncParameterSet(HwordActionProp.IDP_WORKSPACE_PATTERN);
            parameterSet.SetInt(HwordActionProp.IDP_LWORKSPACE_SET_PATTERN_VALUE, 2, (int)FillType.PATTERN);

            // Pattern indexes start at 1 here: SelectedIndex 0 gives pattern 1 and 4 gives 5. With
            // no selection, pattern 1 is used.
            int patternIndex = 1;
            if (list.SelectedIndex >= 0)
            {
                patternIndex = list.SelectedIndex + 1;
            }

            // C++ OEM에 속성값 저장
            HwordApp.Instance.AppProperty.SetProperty(Default.FrameProperty.PROPERTY_WORKSPACE_FILL_PATTERN_INDEX, patternIndex);

            // C++에 설정값 저장
            parameterSet.SetUInt(HwordActionProp.IDP_GWORKSPACE_PATTERN_VALUE, (int)HwordParameterSetUnit.PARAM, patternIndex);

            // Each color that exists in the current set is copied as a nested set and then
            // disposed. A missing color is simply left out.
            if (currentParamSet.ItemExist(HwordActionProp.IDP_GFILL_PATTERN_FORE_COLOR))
            {
                HncParameterSet tmp = currentParamSet.GetItemSet(HwordActionProp.IDP_GFILL_PATTERN_FORE_COLOR);
                parameterSet.SetItemSet(HwordActionProp.IDP_GFILL_PATTERN_FORE_COLOR, tmp);
                tmp.Dispose();
                tmp = null;
            }

            if (currentParamSet.ItemExist(HwordActionProp.IDP_GFILL_PATTERN_BACK_COLOR))
            {
                HncParameterSet tmp = currentParamSet.GetItemSet(HwordActionProp.IDP_GFILL_PATTERN_BACK_COLOR);
                parameterSet.SetItemSet(HwordActionProp.IDP_GFILL_PATTERN_BACK_COLOR, tmp);
                tmp.Dispose();
                tmp = null;
            }

            // The outgoing set is disposed after the command runs, whatever the result.
            bool bRet = frame.ExecuteSetAction(HwordExtActionProp.HEXTCMDID_SET_FILL_WORKSPACE_PATTERN, parameterSet);
            parameterSet.Dispose();
            parameterSet = null;

            return bRet;
        }

        #endregion
    }
}
