/*
 * Builds the parameter set for a workspace pattern fill when a new pattern background color is
 * picked. The current pattern index and foreground color are copied from the parameter set being
 * edited, so only the background color changes. The base color-picker actor is constructed with
 * the background color property id.
 */
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using HncPropertyModule;
using HwordAppModule;
using HwordDefine;
using HwordOEMPropertyModule;
using System.Windows;

namespace Hword.Actor.Page
{
    class BackgroundFillPatternBackgroundColorListActor : HwordColorPickerActor
    {
        public BackgroundFillPatternBackgroundColorListActor()
            : base(Default.FrameProperty.PROPERTY_WORKSPACE_FILL_PATTERN_BACKGROUND_COLOR)
        {
        }

        /// <summary>
        /// Returns null when the UI helper or the current edit parameter set is missing, and no set
        /// is built.
        /// </summary>
        protected override HncParameterSet OnToParameterSet(ColorInfo colorInfo)
        {
            var uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return null;
            }

            var currentParamSet = uiHelper.GetParameterSet(ParameterType.CUR_PARAM_IN_EDIT, -1, -1);
            if (currentParamSet == null)
            {
                return null;
            }

            var parameterSet = new HncParameterSet(HwordActionProp.IDP_WORKSPACE_PATTERN);
            // This marks the fill as a pattern fill.
            parameterSet.SetInt(HwordActionProp.IDP_LWORKSPACE_SET_PATTERN_VALUE, 2, (int)FillType.PATTERN);
            
            // If the current set has no pattern value, pattern 1 is used.
            int patternIndex = 1;
            if (currentParamSet.ItemExist(HwordActionProp.IDP_GWORKSPACE_PATTERN_VALUE))
            {
                patternIndex = currentParamSet.GetUInt(HwordActionProp.IDP_GWORKSPACE_PATTERN_VALUE);
            }
            parameterSet.SetUInt(HwordActionProp.IDP_GWORKSPACE_PATTERN_VALUE, (int)HwordParameterSetUnit.PARAM, patternIndex);

            HncParameterSet pParamSet = Util.HwordParameterSetUtil.ToColorParameterSet(colorInfo);
            parameterSet.SetItemSet(HwordActionProp.IDP_GFILL_PATTERN_BACK_COLOR, pParamSet);
            // The temporary color set is disposed right after SetItemSet hands it to the outgoing
            // set.
            pParamSet.Dispose();
            pParamSet = null;

            // Copying the existing foreground color keeps it unchanged; if it is absent, the
            // outgoing set carries only the new background color.
            if (currentParamSet.ItemExist(HwordActionProp.IDP_GFILL_PATTERN_FORE_COLOR))
            {
                HncParameterSet tmp = currentParamSet.GetItemSet(HwordActionProp.IDP_GFILL_PATTERN_FORE_COLOR);
                parameterSet.SetItemSet(HwordActionProp.IDP_GFILL_PATTERN_FORE_COLOR, tmp);
                tmp.Dispose();
                tmp = null;
            }

            return parameterSet;
        }
    }
}
