/*
 * Shows text shadow blur: item 583 of the text shadow parameter set, requested with arguments 1, 2
 * and read as a float by the base GetValue.
 */
using Hnc.Office.Util;
using HncParameterSetModule;

namespace Hword.Updater.Shape
{
    internal class TextShadowBlurUpdater : TextEffectBaseUpdater
    {
        public TextShadowBlurUpdater()
        {
            SetId = 583;
        }

        #region Overrides of TextEffectBaseUpdater

        /// <summary>
        /// The returned set is disposed by TextEffectBaseUpdater.OnUpdate.
        /// </summary>
        protected override HncParameterSet CreateHncParameterSet(ref HwordAppModule.HwordUIHelper uiHelper)
        {
            HncParameterSet set = uiHelper.GetParameterSet(HwordAppModule.ParameterType.HWPFRAME_PARAMETERTYPE_TEXT_SHADOW, 1, 2);
            return set;
        }
        #endregion
    }
}
