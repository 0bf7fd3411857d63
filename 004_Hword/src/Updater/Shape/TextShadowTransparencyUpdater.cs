/*
 * Shows text shadow transparency: item 585 of the text shadow parameter set, requested with
 * arguments 1, 1 and read as an unsigned integer.
 */
using Hnc.Office.Util;
using HncParameterSetModule;

namespace Hword.Updater.Shape
{
    internal class TextShadowTransparencyUpdater : TextEffectBaseUpdater
    {
        public TextShadowTransparencyUpdater()
        {
            SetId = 585;
        }

		#region Overrides of TextEffectBaseUpdater

        /// <summary>
        /// The returned set is disposed by TextEffectBaseUpdater.OnUpdate.
        /// </summary>
        protected override HncParameterSet CreateHncParameterSet(ref HwordAppModule.HwordUIHelper uiHelper)
        {
            HncParameterSet set = uiHelper.GetParameterSet(HwordAppModule.ParameterType.HWPFRAME_PARAMETERTYPE_TEXT_SHADOW, 1, 1);
            return set;
        }

        /// <summary>
        /// Reads an unsigned integer instead of the base float, giving 0 when the item is absent.
        /// </summary>
        protected override double GetValue(ref HncParameterSet set)
        {
            double result = 0;
            if (set.ItemExist(SetId))
            {
                result = set.GetUInt(SetId);
            }
            return result;
        }

		#endregion
    }
}
