/*
 * Shows text shadow skew: item 580 of the text shadow parameter set, requested with arguments 1, 4
 * and read as a signed integer.
 */
using Hnc.Controls.Widgets;
using Hnc.Office.Util;
using HncParameterSetModule;

namespace Hword.Updater.Shape
{
    internal class TextShadowSkewUpdater : TextEffectBaseUpdater
    {
        public TextShadowSkewUpdater()
        {
            SetId = 580;
        }

        #region Overrides of TextEffectBaseUpdater

        /// <summary>
        /// The returned set is disposed by TextEffectBaseUpdater.OnUpdate.
        /// </summary>
        protected override HncParameterSet CreateHncParameterSet(ref HwordAppModule.HwordUIHelper uiHelper)
        {
            HncParameterSet set = uiHelper.GetParameterSet(HwordAppModule.ParameterType.HWPFRAME_PARAMETERTYPE_TEXT_SHADOW, 1, 4);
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
    }
}
