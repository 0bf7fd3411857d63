/*
 * Shows text shadow size from item 579 of the text shadow parameter set, requested with arguments
 * 1, 3 and read as a signed integer, and disables the control for inner shadows.
 */
using Hnc.Controls.Widgets;
using Hnc.Office.Util;
using HncParameterSetModule;

namespace Hword.Updater.Shape
{
    internal class TextShadowSizeUpdater : TextEffectBaseUpdater
    {
        public TextShadowSizeUpdater()
        {
            SetId = 579;
        }

		#region Overrides of TextEffectBaseUpdater

        /// <summary>
        /// The returned set is disposed by TextEffectBaseUpdater.OnUpdate.
        /// </summary>
        protected override HncParameterSet CreateHncParameterSet(ref HwordAppModule.HwordUIHelper uiHelper)
        {
            HncParameterSet set = uiHelper.GetParameterSet(HwordAppModule.ParameterType.HWPFRAME_PARAMETERTYPE_TEXT_SHADOW, 1, 3);
            return set;
        }

        /// <summary>
        /// Reads a signed integer instead of the base float, giving 0 when the item is absent.
        /// </summary>
        protected override double GetValue(ref HncParameterSet set)
        {
            double result = 0;
            if (set.ItemExist(SetId))
            {
                result = set.GetInt(SetId);
            }
            return result;
        }

		#endregion

		#region Overrides of HwordUpdater

        /// <summary>
        /// The enable check reads the shape shadow parameter set, not the text shadow set used for
        /// the value.
        /// </summary>
        protected override bool OnIsEnabled()
        {
            HwordAppModule.HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return false;
            }

            HncParameterSet set = uiHelper.GetParameterSet(HwordAppModule.ParameterType.HWPFRAME_PARAMETERTYPE_SHAPE_SHADOW, -1, -1);
            if (set == null)
            {
                return false;
            }

            // With item 578 absent the control stays enabled; only a value equal to the inner
            // shadow type disables it.
            bool isEnabled = true;
            if (set.ItemExist(578))
            {
                // Example: an outer shadow value leaves isEnabled true, and the inner shadow value
                // makes it false.
                isEnabled = set.GetUInt(578) != (uint)HwordAppModule.ShadowType.HWPSHAPESHADOW_INNERSHADOW;
            }

            // The set is disposed after the comparison on every path that obtained one.
            set.Dispose();
            set = null;

            return isEnabled;
        }

		#endregion
    }
}
