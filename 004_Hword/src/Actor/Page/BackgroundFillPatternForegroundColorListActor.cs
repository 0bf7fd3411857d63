/*
 * Mirrors the background-color actor for the foreground color of a workspace pattern fill. The
 * picked color goes into IDP_GFILL_PATTERN_FORE_COLOR. The current pattern index (default 1) and
 * any existing background color are carried over from the parameter set being edited. The base
 * picker is bound to the foreground color property.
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
    class BackgroundFillPatternForegroundColorListActor : HwordColorPickerActor
    {
        public BackgroundFillPatternForegroundColorListActor()
            : base(Default.FrameProperty.PROPERTY_WORKSPACE_FILL_PATTERN_FOREGROUND_COLOR)
        {
            
        }

        /// <summary>
        /// Returns null if there is no UI helper or no parameter set currently in edit.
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
            parameterSet.SetInt(HwordActionProp.IDP_LWORKSPACE_SET_PATTERN_VALUE, 2, (int)FillType.PATTERN);

            // Pattern 1 is the fallback when the edited set has no pattern value yet.
            int patternIndex = 1;
            if (currentParamSet.ItemExist(HwordActionProp.IDP_GWORKSPACE_PATTERN_VALUE))
            {
                patternIndex = currentParamSet.GetUInt(HwordActionProp.IDP_GWORKSPACE_PATTERN_VALUE);
            }
            parameterSet.SetUInt(HwordActionProp.IDP_GWORKSPACE_PATTERN_VALUE, (int)HwordParameterSetUnit.PARAM, patternIndex);

            // The helper turns the ColorInfo into a nested color set; that set is attached and
            // then disposed.
            HncParameterSet pParamSet = Util.HwordParameterSetUtil.ToColorParameterSet(colorInfo);
            parameterSet.SetItemSet(HwordActionProp.IDP_GFILL_PATTERN_FORE_COLOR, pParamSet);
            pParamSet.Dispose();
            pParamSet = null;

            // Only the background color is copied, so the new foreground color set above is not
            // overwritten.
            if (currentParamSet.ItemExist(HwordActionProp.IDP_GFILL_PATTERN_BACK_COLOR))
            {
                HncParameterSet tmp = currentParamSet.GetItemSet(HwordActionProp.IDP_GFILL_PATTERN_BACK_COLOR);
                parameterSet.SetItemSet(HwordActionProp.IDP_GFILL_PATTERN_BACK_COLOR, tmp);
                tmp.Dispose();
                tmp = null;
            }

            return parameterSet;
        }

        /// <summary>
        /// Saving the color set is left fully to the base class.
        /// </summary>
        protected override void OnSaveColorSet(HncParameterSet set)
        {
            base.OnSaveColorSet(set);
        }
    }
}
